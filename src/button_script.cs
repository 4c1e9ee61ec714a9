/*
 * Exposes the red button and number colliders through a static instance set in Start.
 */
using UnityEngine;

public class button_script : MonoBehaviour {

	public UnityEngine.UI.Button red_btn;
	public PolygonCollider2D[] numbers_col;

	public static button_script btn_ins;
	private void Start () {
		btn_ins = this;
	}
}
