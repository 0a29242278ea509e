/*
 * Holds a credit count that UpdateCredits reloads from PlayerPrefs "Money".
 */
using UnityEngine;

public class CreditManager : MonoBehaviour {
	public int credits;

	void UpdateCredits () {
		credits = PlayerPrefs.GetInt ("Money");
	}
}
