using UnityEngine;


public class WalkAnimationController : MonoBehaviour {

    /// <summary>
    /// Static, so all instances share one Animator, set by whichever Start runs last.
    /// </summary>
    private static Animator anim;

	// Use this for initialization
	void Start () {
        anim = GetComponent<Animator>();
	    anim.SetBool("is_moving", false);
	}
	
	// Update is called once per frame
	void Update () {
        
        
	}
}
