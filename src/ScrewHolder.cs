using UnityEngine;

public class ScrewHolder : MonoBehaviour
{
    public enum RotationAxis
    {
        X,
        Y,
        Z
    }
    public bool isRotating;
    public float rotationSpeed = 180f;
    public float cutoff = 55f;
    public GameObject screw; // Assign your "pañito" object in the Inspector
    public RotationAxis rotationAxis = RotationAxis.X;

    private float timer;

    void Start()
    {
        // Without an assigned screw, the holder needs at least one child, or GetChild(0) throws.
        if (screw == null)
        {
            // If not assigned in the inspector, try to find it as a child
            screw = transform.GetChild(0).gameObject;
        }
        // Parent the screw to the holder
        screw.transform.parent = transform;
    }

    void Update()
    {
        if (isRotating)
        {
            timer += Time.deltaTime;

            // The timer only counts while rotating, so a spin stops itself after cutoff seconds,
            // 55 by default.
            if (timer >= cutoff)
            {
                isRotating = false;
            }
        }
        
        // This runs after the cutoff check, so a press in the same frame still toggles and
        // restarts the timer from zero.
        if (Input.GetKeyDown (KeyCode.Space))
        {
            isRotating = !isRotating;
            timer = 0f;
        }

        if (isRotating)
        {
            // Determine rotation axis
            Vector3 axis = Vector3.right; // default X
            switch (rotationAxis)
            {
                case RotationAxis.X:
                    axis = Vector3.right;
                    break;
                case RotationAxis.Y:
                    axis = Vector3.up;
                    break;
                case RotationAxis.Z:
                    axis = Vector3.forward;
                    break;
            }
            // Rotate the holder around the chosen axis
            transform.Rotate(axis * rotationSpeed * Time.deltaTime, Space.Self);
        }
    }

}
