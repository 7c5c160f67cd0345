using System.Collections.Generic;
using UnityEngine;

/// <summary>The grid of monster cards on an enhance screen.</summary>
public class MSGoonGrid : MonoBehaviour {

	public List<MSGoonCard> cards = new List<MSGoonCard>();
}
