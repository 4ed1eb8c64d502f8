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
		float axis = Input.GetAxis("Horizontal");
		float axis2 = Input.GetAxis("Vertical");
		// At speed 18 and 60 fps, full input moves 0.3 units per frame.
		Vector3 vector = new Vector3(axis, 0f, axis2) * this.speed * Time.deltaTime;
		this.rig.MovePosition(base.transform.position + vector);
	}
}
