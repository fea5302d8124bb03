/*
 * Turns driving input into values two ways: Update sets the public race and steer fields from
 * phone tilt and the pressed flags each frame, while the pointer handlers write race, steer and
 * wheeling into PlayerPrefs, which Start resets to zero.
 */
using UnityEngine;

public class CarUserControl : MonoBehaviour
{
	
	public bool isRacePressed = false;
	public bool isbrakePressed = false;
	public bool isSteerLeftPressed = false;
	public bool isSteerRightPressed = false;

	[Range(0.0f,1.0f)]
	public float enemyCount;

	public Transform player;
	public float race;
	public float steer;

	void Awake()
	{
	}

	void Start()
	{
		PlayerPrefs.SetFloat("race", 0.0f);
		PlayerPrefs.SetFloat("steer", 0.0f);
		PlayerPrefs.SetInt("wheeling", 0);
	}


	void FixedUpdate()
	{

	}

	void Update()
	{

		// Tilt is the default steer; a pressed side flag overrides it, and right wins if both are
		// set.
		steer = Input.acceleration.x;

		if (isRacePressed)
		{
			race = 1.0f;
		}
		// Checked after the race flag, so brake's -1 wins when both are pressed.
		if (isbrakePressed)
		{
			 race = -1.0f;
		}
		if (isSteerLeftPressed)
		{
			steer = -1.0f;
		}
		if (isSteerRightPressed)
		{
			steer = 1.0f;
		}
		if (!isbrakePressed && !isRacePressed)
		{
			race = 0.0f;
		}
			
	}

	public void onPointerDownRaceButton()
	{

		PlayerPrefs.SetFloat("race", 0.5f);
		Debug.Log("value"+race);
	}

	public void onPointerUpRaceButton()
	{

		PlayerPrefs.SetFloat("race", 0.0f);
	
	}

	public void onPointerUpBrakeButton()
	{
		PlayerPrefs.SetFloat("race", 0);
	}

	public void onPointerDownBrakeButton()
	{
		PlayerPrefs.SetFloat("race", -0.01f);
	}

	public void steerleftdown()
	{

		PlayerPrefs.SetFloat("steer", -1.0f);
	}

	public void steerup()
	{
		PlayerPrefs.SetFloat("steer", 0);
	}

	public void steerright()
	{
		PlayerPrefs.SetFloat("steer", 1.0f);
	}

	public void wheelingdown()
	{
		PlayerPrefs.SetInt ("wheeling", 1);	
	}

	public void wheelingup()
	{
		PlayerPrefs.SetInt ("wheeling", 0);
	}

}
