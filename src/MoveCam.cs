/*
 * Each frame, eases the camera's y so the target sits at a third of the screen height, keeping x
 * and z at 0, and slides the background the other way for parallax.
 */
using UnityEngine;

public class MoveCam : MonoBehaviour {
		public Transform target;
		public GameObject tran_bg;
		public float dampTime = 0.15f;
		public float dampTime_bg = 0.15f;
		private Vector3 velocity = Vector3.zero;
		public float _post_bg = 0.33f;

		void Update () {

				if(target)
				{
					Vector3 point = GetComponent<Camera>().WorldToViewportPoint(new Vector3(0, target.position.y, 0));
					Vector3 delta = target.position - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.5f, 0.33f, point.z));
					Vector3 destination = transform.position + delta;
					transform.position = Vector3.SmoothDamp(new Vector3(0, transform.position.y, 0), new Vector3(0, destination.y, 0), ref velocity, dampTime);
					// Example: a camera local y of 300 with _post_bg 0.33 puts the background at
					// 1702 - 99 = 1603.
					tran_bg.transform.localPosition = new Vector3(0 ,1702 - transform.localPosition.y * _post_bg,0);
				}
		}
}
