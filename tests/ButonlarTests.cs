// Tests of src/Butonlar.cs's jobs, on levels laid out by Example.Scene().
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Example;

public class ButonlarTests
{
    [Fact]
    public void StartRestoresMusic()
    {
        // Starts with no saved prefs, so the first Scene must use the defaults: toggle on and
        // volume 1. The saved sesdurum 0 and musicVol 0.3 must then give toggle off, slider 0.3
        // and volume 0.
        PlayerPrefs.DeleteAll();
        AudioListener.volume = 0;
        Application.loadedLevel = 1;
        Butonlar b = Scene();
        Assert.Equal((true, 1f, "CF-Stick-And-4-Buttons"), (b.MusicToogle.isOn, AudioListener.volume, b.joystick.name));
        PlayerPrefs.SetInt("sesdurum", 0);
        PlayerPrefs.SetFloat("musicVol", 0.3f);
        b = Scene();
        Assert.Equal((false, 0.3f, 0f), (b.MusicToogle.isOn, b.sesbari.value, AudioListener.volume));
    }

    [Fact]
    public void AdsQuitAndStoreLinks()
    {
        // A fresh object list and captured console let the regex check the exact lines the stubs
        // print across both scenes and the five clicks.
        UnityEngine.Object.live.Clear();
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Scene();
        Butonlar b = Scene();
        b.yukle();
        b.goster();
        b.exitgame();
        b.RateButton();
        b.OthersButton();
        Assert.Matches("^Interstitial loaded\nInterstitial loaded\nInterstitial shown\nQuit\nOpenURL market://details.+\nOpenURL market://search.+\n$", output.ToString());
    }

    [Fact]
    public void Screens()
    {
        Butonlar b = Scene();
        b.pausebutton();
        // Pausing must show only Pause, stop time and set dokunma; resuming must undo all three.
        Assert.Equal(("Pause", 0f, true), (Screen(b), Time.timeScale, b.dokunma));
        b.settingbutton();
        Assert.Equal("Setting", Screen(b));
        b.settingback();
        Assert.Equal("Pause", Screen(b));
        b.resumebutton();
        Assert.Equal(("Main", 1f, false), (Screen(b), Time.timeScale, b.dokunma));
        b.MainSettingButon();
        // The main setting screen keeps Main enabled beside Setting.
        Assert.Equal("Main Setting", Screen(b));
        b.MainSettingBack();
        b.winbutton();
        b.losbutton();
        // After MainSettingBack, winning and losing must leave both Win and Lose showing, without
        // Main.
        Assert.Equal("Win Lose", Screen(b));
    }

    [Fact]
    public void Levels()
    {
        Butonlar b = Scene();
        // Time.timeScale is static and may be left at 0 by another test.
        Time.timeScale = 1;
        foreach ((Action click, int level) in new (Action, int)[] { (b.startgame, 1), (b.backtomain, 0), (b.resetgame, 1), (b.NextButon, 1) })
        {
            // The level is first set to the other of 0 and 1, so the assertion sees a load happen;
            // backtomain starts at 1 and must end at 0.
            Application.loadedLevel = 1 - level;
            click();
            Assert.Equal((level, 1f), (Application.loadedLevel, Time.timeScale));
            // Pausing sets time to 0, so the next click must itself restore 1.
            b.pausebutton();
        }
    }

    [Fact]
    public void Sound()
    {
        Butonlar b = Scene();
        b.MusicToogle.isOn = false;
        b.sesbari.value = 0.6f;
        // With the toggle off and the slider at 0.6, volumecontrol must switch the toggle on, save
        // 0.6 and set the volume to 0.6.
        b.volumecontrol();
        Assert.Equal((true, 0.6f, 0.6f), (b.MusicToogle.isOn, PlayerPrefs.GetFloat("musicVol"), AudioListener.volume));
        b.MusicToogle.isOn = false;
        // Turning the toggle off and calling volumetoogle must save sesdurum 0 and mute.
        b.volumetoogle();
        Assert.Equal((0, 0f), (PlayerPrefs.GetInt("sesdurum"), AudioListener.volume));
    }
}
