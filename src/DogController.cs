/*
 * Records Time.time when Start runs; the property looks up the FirstPersonController each read.
 */
using UnityEngine;

namespace EvbeNia
{
    public class DogController : MonoBehaviour
    {
        public float startTime;

        public FirstPersonController fpsController => GetComponent<FirstPersonController>();

        private void Start()
        {
            startTime = Time.time;
        }
    }
}
