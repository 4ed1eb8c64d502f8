/*
 * Moves the attached CharacterController every frame from the horizontal and vertical input axes,
 * scaled by speed, on the X–Z plane.
 */
using UnityEngine;

public partial class Controller : MonoBehaviour
{
	public float speed;
	private float hAxis;
	private float vAxis;
	private CharacterController controller;

	public Controller()
	{
		this.speed = 0.5f;
	}

	private void Start()
	{
		this.controller = base.GetComponent<CharacterController>();
	}


	private void FixedUpdate()
	{
	}

	private void Update()
	{
		this.hAxis = Input.GetAxis("Horizontal");
		this.vAxis = Input.GetAxis("Vertical");
		// With full right input and speed 0.5, the step is (0.5, 0, 0) units per frame, as nothing
		// scales it by frame time.
		Vector3 vector = new Vector3(this.hAxis, 0f, this.vAxis) * this.speed;
		this.controller.Move(vector);
	}

}
