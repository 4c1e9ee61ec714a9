/*
 * Rotates a wheel each physics step, speeding up until `_sstopSpin` starts slowing, then reducing
 * speed by `reducer` per step until it halts. Once halted it stops the wheel sound, sets
 * `isStoped` and enables eight number colliders. The red button is enabled five seconds after
 * spinning starts.
 */
using UnityEngine;
using System.Collections;

public class spinner_4 : MonoBehaviour {

	public float multiplier = 1f;
	public float reducer;
	private bool slowing;

	public bool isStoped;
	private void Start () {
		spin_ins = this;
	}
	private void FixedUpdate () {

		if (multiplier > 0f) {
			transform.Rotate ( Vector3.forward * multiplier);

			if (!call_fun) {
				call_fun = true;
				StartCoroutine (_stopBtnOn ());
			}

		} else {
			elnerex_namespace.elnerex.sound_stop ("wheel_rto");
			isStoped = true;

			for (int a = 0; a <= 7; a++) {

				button_script.btn_ins.numbers_col [a].GetComponent<PolygonCollider2D> ().enabled = true;
			}
		}

		if (multiplier < 40 && !slowing) {
			// Growth stops once multiplier reaches 40, so each step rotates less than about 40.4
			// degrees.
			multiplier = multiplier + 0.3978456f;
		}
		if (slowing) {
			if (multiplier > 0) {
				// The last step can drop multiplier below zero, which the else branch above treats
				// as stopped.
				multiplier = multiplier - reducer;
			}
		}
	}





	private bool call_fun;
	IEnumerator _stopBtnOn(){
		yield return new WaitForSeconds (5f);
		button_script.btn_ins.red_btn.GetComponent<UnityEngine.UI.Button> ().interactable = true;
	}




	public void _sstopSpin ()
	{
		slowing = true;
		button_script.btn_ins.red_btn.GetComponent<UnityEngine.UI.Button> ().interactable = false;
	}

	public static spinner_4 spin_ins;

	void Reset(){
		multiplier = 1f;
		reducer = Random.Range (5f, 6f);
		slowing = false;
		isStoped = false;
	}
}
