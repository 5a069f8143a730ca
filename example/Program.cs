// Plays the engine for one round: pairs of arguments, who enters the pen and at which second, e.g. `sheep 40 dog 125.7`.
using EvbeNia;
using UnityEngine;
using UnityEngine.UI;

var pen = new GameObject();
var win = pen.AddComponent<WinScript>();
pen.AddComponent<WinTrigger>();
win.textAnim = pen.AddComponent<Animator>();
win.text = pen.AddComponent<Text>();
var dog = new GameObject();
var fps = dog.AddComponent<FirstPersonController>();
dog.AddComponent<DogController>();
var sheep = new GameObject();
var rigid = sheep.AddComponent<Rigidbody>();
rigid.velocity.x = 2;
sheep.AddComponent<SheepController>();
dog.SendMessage("Start");
for (int i = 0; i + 1 < args.Length; i += 2)
{
    Time.time = float.Parse(args[i + 1]);
    var who = args[i] == "dog" ? dog : args[i] == "sheep" ? sheep : new GameObject();
    pen.SendMessage("OnTriggerEnter", who.AddComponent<Collider>());
}
System.Console.WriteLine(win.text.text + "\nDog input disabled: " + fps.disableInput + "\nSheep speed: " + rigid.velocity.x);
