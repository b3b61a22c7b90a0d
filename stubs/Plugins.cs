// Stand-ins for the game's Unity plug-ins, which are not on these machines: 2D Toolkit (tk2d) records what its
// sprites and text would show; the AdMob plug-in, an ad service that is not rebuilt, counts the interstitial
// requests and says so, with no network and no ad shown.
public class tk2dSpriteAnimator : UnityEngine.MonoBehaviour
{
    public string clip;

    public void Play(string name)
    {
        clip = name;
    }
}

public class tk2dTextMesh : UnityEngine.MonoBehaviour
{
    public string text;
    public string shown;

    public void Commit()
    {
        shown = text;
    }
}

public class AdmobAd
{
    static readonly AdmobAd instance = new AdmobAd();
    public int interstitialRequests;

    public static AdmobAd Instance()
    {
        return instance;
    }

    public void LoadInterstitialAd()
    {
        interstitialRequests++;
        System.Console.WriteLine("AdMob: interstitial ad requested");
    }
}
