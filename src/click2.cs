/*
 * Counts raycast hits from left mouse clicks, shows the count, and switches door objects on or off
 * once the count passes thresholds. Level1 and Level2 run after every hit and also every three
 * seconds.
 */
using UnityEngine;

using UnityEngine.UI;

using GoogleMobileAds.Api;



public class click2 : MonoBehaviour {

	public int scorebossint1;

	public UnityEngine.UI.Text scoreboss1;

	public GameObject door;

	public GameObject door2;

	public GameObject door3;

	public GameObject door4;

	public GameObject door5;

	public GameObject door6;

	public GameObject door7;

	public GameObject door8;

	void Start () {

		InvokeRepeating("Level1", 0.0f, 3.0f);
		InvokeRepeating("Level2", 0.0f, 3.0f);


		scorebossint1 = 0;

	}

	void Update () {

		if (Input.GetMouseButtonDown(0)) {

			RaycastHit hit;

			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);



			if (Physics.Raycast(ray, out hit, 100.0f)) {

				// Post-increment shows the value from before the increment, so the label lags one
				// behind: after the first hit it shows 0 while scorebossint1 is 1.
				scoreboss1.text = scorebossint1++ + "";
				Level1();
				Level2();
			}
		}
	}

	void Level1 () {
		if (scorebossint1 > 60)
		{
			door3.SetActive(true);
			door.SetActive(true);
			door2.SetActive(false);
			door7.SetActive(false);
			door8.SetActive(false);
		}
	}

	void Level2 () {
		if (scorebossint1 > 150)
		{
			door4.SetActive (true);
			door5.SetActive (true);
			door6.SetActive (false);
		}
	}
}
