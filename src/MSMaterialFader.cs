/*
 * Fades this object's renderer material from opaque white to fully transparent over fadeTime
 * seconds, started by calling Fade or pressing the F key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MSMaterialFader : MonoBehaviour {
    public float fadeTime;
    private Material mat;
	Color start = Color.white;
	Color end = new Color(1f,1f,1f,0f);

	public void Awake(){
		mat = GetComponent<Renderer>().material;
	}

	public void Fade(){
		StartCoroutine(RunFade());
	}

	IEnumerator RunFade(){
		float t = 0;
		while(t < fadeTime){
			t += Time.deltaTime;
			// Lerp clamps t/fadeTime to 1, so the last frame lands on full transparency.
			mat.color = Color.Lerp(start,end,t/fadeTime);
			yield return null;
		}
	}

	void Update(){
		if(Input.GetKeyDown(KeyCode.F)){
			Fade();
		}
	}
}
