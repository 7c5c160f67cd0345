/*
 * Sets each label in numbers to the count of monsters, from MSMonsterManager, matching the
 * scientist id at the same index.
 */
using UnityEngine;

public class MSEvoScientistNumbers : MonoBehaviour {

	[SerializeField]
	private UILabel[] numbers;

	public void Init(int[] scientists) {
		for (int i = 0; i < numbers.Length; i++) {
			// Labels beyond the scientists array show 0.
			if (scientists.Length <= i) {
				numbers[i].text = "0";
			} else {
				numbers[i].text = MSMonsterManager.instance.GetMonstersByMonsterId(scientists[i], string.Empty).Count.ToString();
			}
		}
	}
}
