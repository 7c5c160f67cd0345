using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>A monster's card in the monster screens.</summary>
public class MSGoonCard : MonoBehaviour {

	public static Dictionary<Element, string> backgroundsForElements {
		get { throw new System.NotImplementedException(); }
	}

	public static Dictionary<Element, string> smallBackgrounds {
		get { throw new System.NotImplementedException(); }
	}

	[HideInInspector]
	public PZMonster monster;
}
