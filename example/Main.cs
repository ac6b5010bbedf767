// The start: does Unity's part, laying out each level and clicking the buttons named on its input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    /// <summary>
    /// Creates the joystick object before Butonlar so that it already exists when Awake and Start
    /// run. Only Main is enabled at first. Start is called by message, and the loading flag is then
    /// cleared so that the loop in Main rebuilds only after a later command loads a level.
    /// </summary>
    public static Butonlar Scene()
    {
        new GameObject("CF-Stick-And-4-Buttons");
        Butonlar b = new GameObject("Butonlar").AddComponent<Butonlar>();
        b.sesbari = new Slider();
        b.MusicToogle = new Toggle();
        b.MainCanvas = new Canvas { name = "Main" };
        b.PauseCanvas = new Canvas { name = "Pause", enabled = false };
        b.SettingCanvas = new Canvas { name = "Setting", enabled = false };
        b.WinCanvas = new Canvas { name = "Win", enabled = false };
        b.LoseCanvas = new Canvas { name = "Lose", enabled = false };
        b.SendMessage("Start");
        Application.isLoadingLevel = false;
        return b;
    }

    public static string Screen(Butonlar b)
    {
        // Names the enabled canvases in the fixed order Main, Pause, Setting, Win, Lose; with Main
        // and Setting enabled it gives "Main Setting", and with none it gives an empty string.
        return string.Join(" ", new[] { b.MainCanvas, b.PauseCanvas, b.SettingCanvas, b.WinCanvas, b.LoseCanvas }.Where(c => c.enabled).Select(c => c.name));
    }

    public static void Main()
    {
        Butonlar b = Scene();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            string[] words = line.Split(' ');
            // Taken before the command runs, so a toggle change made by the command itself, as
            // well as one made by the volumetoogle word, is caught below.
            bool wasOn = b.MusicToogle.isOn;
            if (words.Length > 1)
            {
                // An optional second word sets the slider before the command runs; "volumecontrol
                // 0.5" moves the slider to 0.5 first. A word that is not a number makes
                // float.Parse throw.
                b.sesbari.value = float.Parse(words[1]);
            }
            if (words[0] == "volumetoogle")
            {
                b.MusicToogle.isOn = !wasOn;
            }
            else
            {
                // Any other word is sent as a method name; a name Butonlar lacks does nothing.
                b.SendMessage(words[0]);
            }
            // The toggle's change is wired to volumetoogle.
            if (b.MusicToogle.isOn != wasOn)
            {
                b.SendMessage("volumetoogle");
            }
            if (Application.isLoadingLevel)
            {
                b = Scene();
            }
            // Prints, for example, "Main, level 0, time 1, volume 1".
            Console.WriteLine($"{Screen(b)}, level {Application.loadedLevel}, time {Time.timeScale}, volume {AudioListener.volume}");
        }
    }
}
