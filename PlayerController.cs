/*
 * Moves the attached Rigidbody across the ground plane from axis input, scaled by speed and frame
 * time; Update relies on Start having cached the Rigidbody.
 */
using UnityEngine;

public partial class PlayerController : MonoBehaviour
{
	public float speed;
	private Rigidbody rig;

	public PlayerController()
	{
		this.speed = 18f;
	}

	private void Start()
	{
		this.rig = base.GetComponent<Rigidbody>();
	}

	private void Update()
	{
		float hAxis = Input.GetAxis("Horizontal");
		float vAxis = Input.GetAxis("Vertical");
		// At speed 18 and 60 fps, full input moves 0.3 units per frame.
		Vector3 vector = new Vector3(hAxis, 0f, vAxis) * this.speed * Time.deltaTime;
		// MovePosition takes an absolute target, so this frame's offset is added to the current
		// position.
		this.rig.MovePosition(base.transform.position + vector);
	}
}
