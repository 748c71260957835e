/*
 * Reacts to any collision with nonzero relative speed according to this object's own name: the
 * three road blocks hide window and quit the application, while an object named parea shows
 * window.
 */
using UnityEngine;

public class RCCParking : MonoBehaviour
{
    public GameObject window;
    public GameObject RoadBlock_A;
    public GameObject RoadBlock_B;
    public GameObject RoadBlock_C;
    public GameObject CAR;
    public GameObject Parea;

    // Start is called before the first frame update
    void Start()
    {
        
    }

     void OnCollisionEnter(Collision collision) {
        if (collision.relativeVelocity.magnitude > 0f) {
        if(gameObject.name == "RoadBlock_A" || gameObject.name == "RoadBlock_B" || gameObject.name == "RoadBlock_C"){
            window.SetActive(false);
            Application.Quit();
        }
        if(gameObject.name == "parea"){
            window.SetActive(true);
            
        }

    }
}





}
