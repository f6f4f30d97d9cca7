/*
 * Keeps a static handle so other code can start this object's animation.
 */
using UnityEngine;

public class solvedanimation : MonoBehaviour {
	
	public static solvedanimation SP;
	
	private void Awake()
	{
		SP = this;
	}
	
	private void Update () {
	}
	
	public void SolvedAnimation()
	{
		animation.Play();
	}
}
