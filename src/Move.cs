using System;
using UnityEngine;
using Boo.Lang;

[RequireComponent(typeof(CharacterController))]
[Serializable]
public class Move : MonoBehaviour
{
	public float speed;
	public float jumpSpeed;
	public float gravity;
	Vector3 moveDirection;
	bool grounded;
	bool jump;
	public Move()
	{
		speed = 6f;
		jumpSpeed = 8f;
		gravity = 20f;
		moveDirection = Vector3.zero;
	}

	public virtual void FixedUpdate()
	{
		// Only the owning instance reads input, but gravity and movement below still run for every
		// copy.
		if (GetComponent<NetworkView>().isMine)
		{
			// Direction and jump are taken only while touching ground, so steering in mid-air
			// keeps the last velocity.
			if (grounded)
			{
				moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0f, Input.GetAxis("Vertical"));
				moveDirection = transform.TransformDirection(moveDirection);
				moveDirection *= speed;
				if (jump)
					moveDirection.y = jumpSpeed;
			}

		}

		// This step takes the press or drops it, so one made in mid-air is not saved for landing.
		jump = false;

		// Gravity applies even when grounded, which keeps the controller pressed down so
		// CollidedBelow stays set. At 0.02 s per step, y drops by 0.4 each step, so a jump of 8
		// peaks after about 20 steps.
		moveDirection.y -= gravity * Time.deltaTime;
		CollisionFlags flags = GetComponent<CharacterController>().Move(moveDirection * Time.deltaTime);
		// grounded starts false, so the body falls until its first contact below.
		grounded = (flags & CollisionFlags.CollidedBelow) != 0;
	}

	public virtual void Update()
	{
		// A press shows only in the frame it happens in, which may run no physics step, so it is
		// kept for the next one. None runs while time stands still, so a press then is not kept.
		if (Input.GetButtonDown("Jump") && Time.timeScale > 0f)
			jump = true;
	}

	public virtual void Main()
	{
	}
}
