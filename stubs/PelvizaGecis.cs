// Stand-in for the game's interstitial-ad component: it reaches no ad network, it prints what it does.
using System;
using UnityEngine;

public class PelvizaGecis : MonoBehaviour
{
    public void Gecisyukle() => LoadInterstitial();
    public void LoadInterstitial() => Console.WriteLine("Interstitial loaded");
    public void ShowInterstitial() => Console.WriteLine("Interstitial shown");
}
