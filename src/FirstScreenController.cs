/*
 * Close hides this first screen object and enables the main canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class FirstScreenController : MonoBehaviour {

    public Canvas mainCanvas;
	
	public void Close()
    {
        gameObject.SetActive(false);
        mainCanvas.enabled = true;
    }
}
