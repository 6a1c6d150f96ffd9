// The engine's part: creates the scripts, then runs a 0.5 s frame for each line of input.
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

var menu = new Menu();
var holder = new ScrewHolder();
new GameObject().transform.parent = holder.transform;
var text = new TextMeshProUGUI();
new ShowTextAfterDelay { textToShow = text };
while (Console.ReadLine() is string line)
{
    float time = Time.time;
    if (line.StartsWith('R')) menu.SendMessage(line);
    Engine.Frame(0.5f, line == "space" ? KeyCode.Space : null);
    Console.WriteLine($"{time}s {holder.transform.eulerAngles} shown: {text.gameObject.activeSelf} scene: {SceneManager.loading}");
}
