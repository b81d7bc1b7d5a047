// A plain stand-in for the ad network, which is not rebuilt: it registers itself behind
// AdsSystem when it is created, and only logs which ad type is shown or hidden.
using UnityEngine;

public class AdsProvider : AdsSystem
{
    public AdsProvider()
    {
        Instance = this;
    }
    public override void Show(string type)
    {
        Debug.Log("Ad shown: " + type);
    }
    public override void Hide(string type)
    {
        Debug.Log("Ad hidden: " + type);
    }
}
