// Plays Unity's part: Awake, Start, then one Update for each flag set.
using UnityEngine;

var ads = new AdmobAds();
ads.SendMessage("Awake");
ads.SendMessage("Start");
foreach (var flag in args)
{
    PlayerPrefs.SetInt(flag, 1);
    ads.SendMessage("Update");
}
