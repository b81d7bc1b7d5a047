/*
 * Forwards Show and Hide requests, with their type string, to the shared static Instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AdsSystem : MonoBehaviour
{

    public static AdsSystem Instance;
    public virtual void Show(string type)
    {
        Instance.Show(type);
    }
    public virtual void Hide(string type)
    {
        Instance.Hide(type);
    }
}
