// Stand-in for the first-person controller asset that moves the dog.
public class FirstPersonController : UnityEngine.MonoBehaviour
{
    public bool disableInput;
}
