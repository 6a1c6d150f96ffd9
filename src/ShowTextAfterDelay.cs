using UnityEngine;
using TMPro;

public class ShowTextAfterDelay : MonoBehaviour
{
    public TextMeshProUGUI textToShow; // Assign in Inspector
    public float delaySeconds = 5f;

    void Start()
    {
        // Hide the text initially
        textToShow.gameObject.SetActive(false);

        // Invoke the ShowText method after delaySeconds
        Invoke("ShowText", delaySeconds);
    }

    void ShowText()
    {
        textToShow.gameObject.SetActive(true);
    }
}
