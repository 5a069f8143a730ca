/*
 * Logs "WIN" when a dog enters this trigger and "WINSheep" when a sheep does; an object with both
 * components logs both, and nothing else changes.
 */
using UnityEngine;

namespace EvbeNia
{
    public class WinTrigger : MonoBehaviour
    {
        private void OnTriggerEnter(Collider other)
        {
            DogController dogCont = other.GetComponent<DogController>();
            if(dogCont)
            {
                Debug.Log("WIN");
            }

            SheepController sheepCont = other.GetComponent<SheepController>();
            if (sheepCont)
            {
                Debug.Log("WINSheep");
            }
        }
    }
}
