/*
 * Ends a round once both the dog and a sheep have entered this trigger, in either order or
 * together. The two flags persist between trigger events, and the dog captured on entry supplies
 * the start time and the input switch. When both are set, it shows the elapsed time, fires the
 * "win" animation trigger and loads StartScreen five seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace EvbeNia
{
    public class WinScript : MonoBehaviour
    {
        [HideInInspector]
        public bool dogWin;
        [HideInInspector]
        public bool sheepWin;

        public Animator textAnim;
        public SheepController sheep;
        public DogController dog;

        public Text text;

        private void OnTriggerEnter(Collider other)
        {
            DogController dogCont = other.GetComponent<DogController>();
            if(dogCont)
            {
                dogWin = true;
                dog = dogCont;
            }

            SheepController sheepCont = other.GetComponent<SheepController>();
            if (sheepCont)
            {
                sheepWin = true;
                // A sheep entering keeps a tenth of its velocity, so it slows inside the goal.
                sheepCont.Rigid.velocity = sheepCont.Rigid.velocity * 0.1f;
            }

            if(dogWin && sheepWin)
            {
                dog.fpsController.disableInput = true;
                float timer = Time.time - dog.startTime;
                // Casting before % and /: 125.7 seconds gives 2 minutes 5 seconds, shown as "2:05".
                int seconds = (int)timer % 60;
                int minutes = (int)timer / 60;
                text.text = "You took " + minutes + ":" + seconds.ToString("00") + " to bring me my sheep!";

                textAnim.SetTrigger("win");
                StartCoroutine(BackToMenu());
            }

        }

        IEnumerator BackToMenu()
        {
            // Waiting five seconds leaves the win text on screen before the scene changes.
            yield return new WaitForSeconds(5.0f);
            SceneManager.LoadScene("StartScreen");
        }
    }
}
