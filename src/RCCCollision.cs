/*
 * Ends a round in one of two ways, and both pause the game by setting the time scale to zero.
 * Update measures the car's distance to level2Slot every frame and shows congratesPanel once it is
 * within 2 units. OnCollisionEnter shows level2window when this object carries one of the listed
 * tags and is hit at a relative speed above 1.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class RCCCollision : MonoBehaviour
{
    public GameObject car;
    public GameObject level2Slot;
    public GameObject level2window;
    public GameObject congratesPanel;
    Timer clock;
    public float distance;

    // Start is called before the first frame update
    void Start()
    {
         // Undoes the zero time scale that either outcome leaves behind, which would otherwise
         // persist into a reloaded scene.
         Time.timeScale = 1f;
    }


    // Update is called once per frame
    void Update()
    {
        distance = Vector3.Distance(car.transform.position, level2Slot.transform.position);

        if (distance <= 2)
        {
            congratesPanel.SetActive(true);
            Time.timeScale = 0f;
        }


       
    }

    void OnCollisionEnter(Collision collision) {
        if (collision.relativeVelocity.magnitude > 1f) {
            // Each tag is read from this object, not from the collider that hit it.
            if(gameObject.CompareTag("barrier")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
        if(gameObject.CompareTag("cone")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
         if(gameObject.CompareTag("parkingBarrier")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
         if(gameObject.CompareTag("concreteBlock")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
         if(gameObject.CompareTag("car")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
         if(gameObject.CompareTag("sideWall")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
         if(gameObject.CompareTag("toolBarrier")){
            level2window.SetActive(true);
            Time.timeScale = 0f;
        }
        }
    }


}
