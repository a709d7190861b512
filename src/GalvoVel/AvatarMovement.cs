using UnityEngine;

namespace GalvoVel
{
    public class AvatarMovement : MonoBehaviour
    {
        public Camera MainCamera;

        #region Unity Event Methods 

        // Update is called once per frame
        void Update()
        {
            //Move avatar to the ground point under the mouse cursor
            RaycastHit hit = new RaycastHit();

            // Only colliders on the Ground layer within 10000 units count; without a hit, the
            // avatar stays put.
            if (Physics.Raycast(MainCamera.ScreenPointToRay(Input.mousePosition), out hit, 10000, 1 << LayerMask.NameToLayer("Ground")))
            {
                transform.position = new Vector3(hit.point.x, transform.position.y, hit.point.z);
            }
        }

        #endregion

    

    }

}
