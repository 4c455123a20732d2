/*
 * Makes the sprite blink forever: two coroutines alternate, each waiting, changing the sprite,
 * then starting the other (eyes close after 3 s, reopen after 0.3 s).
 */
using UnityEngine;
using System.Collections;

public class MikuAnimation : MonoBehaviour {
	public UISprite mikuSprite;

	void Start()
	{
		StartCoroutine("MikuCloseEyes");
	}

	IEnumerator MikuCloseEyes()
	{
		yield return new WaitForSeconds(3);		
		mikuSprite.spriteName = "character_86";
		StartCoroutine("MikuOpenEyes");
	}

	IEnumerator MikuOpenEyes()
	{
		yield return new WaitForSeconds(0.3f);
		mikuSprite.spriteName = "character_85";
		StartCoroutine("MikuCloseEyes");
	}

	public void MikuGoBack()
	{
		GetComponent<TweenPosition>().PlayReverse();
	}
}
