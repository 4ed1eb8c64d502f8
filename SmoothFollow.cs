/*
 * Keeps this object's X matched to the target and its Z a fixed offset behind it, either snapping
 * there or easing toward it each frame; Y is never changed.
 */
using UnityEngine;
public partial class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float cameraSpeed;
	public float zOffset;
	public bool smoothFollow;

	public SmoothFollow()
	{
		this.cameraSpeed = 15f;
		this.zOffset = 22f;
		this.smoothFollow = true;
	}
    private void Update()
    {
        // Skips all movement while target is unassigned or destroyed.
        if (this.target)
        {
            var position = this.transform.position;

            position.x = this.target.position.x;
            position.z = this.target.position.z - this.zOffset;

            if (!this.smoothFollow)
            {
                this.transform.position = position;
            }
            else
            {
                // The Lerp factor is cameraSpeed times frame time, clamped to 1; at 15 and 60 fps
                // it closes a quarter of the remaining gap each frame.
                this.transform.position = Vector3.Lerp(this.transform.position, position, this.cameraSpeed * Time.deltaTime);
            }
        }
    }
}
