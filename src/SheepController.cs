/*
 * Looks up its game object's Rigidbody anew on every read.
 */
using UnityEngine;

namespace EvbeNia
{
    public class SheepController : MonoBehaviour
    {
        public Rigidbody Rigid => GetComponent<Rigidbody>();
    }
}
