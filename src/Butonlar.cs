/*
 * Drives the game's UI canvases, pause state, scene loading and audio settings from button
 * callbacks, and saves the audio choices in PlayerPrefs. Awake and Start look up a PelvizaGecis
 * instance in reklam, which yukle and goster then call. Start restores the saved "musicVol" slider
 * value and the "sesdurum" on/off flag, and volumecontrol and volumetoogle write them back while
 * setting AudioListener.volume. Pausing sets Time.timeScale to 0, and resumebutton and most
 * scene-loading methods set it back to 1.
 */
using UnityEngine;


using UnityEngine.UI;

public class Butonlar : MonoBehaviour
{
    public Slider sesbari;

    public Toggle MusicToogle;

    public Canvas SettingCanvas;

    public Canvas MainCanvas;

    public Canvas PauseCanvas;

    public Canvas WinCanvas;

    public Canvas LoseCanvas;

    public GameObject joystick;

    public bool dokunma;

    PelvizaGecis reklam;

    void Awake()

    {
        reklam = FindObjectOfType<PelvizaGecis>();

        // When no PelvizaGecis is found in the scene, Gecisyukle is called through the SA.Common
        // singleton accessor instead, and reklam stays unset.
        if (!reklam)

        {
            SA.Common.Pattern.Singleton<PelvizaGecis>.Instance.Gecisyukle();

        }

    }

    void Start()

    {

		
		// Looked up again because Awake leaves reklam unset when it takes the singleton branch.
		reklam = FindObjectOfType<PelvizaGecis>();

		if (Application.loadedLevelName == "Level1")

        {

            joystick = GameObject.Find("CF-Stick-And-4-Buttons");

        }



        // First-run defaults are sound on (1) and full volume (1.0), so the reads below always
        // find both keys.
        if (!PlayerPrefs.HasKey("sesdurum")) //none value in device

        {

            PlayerPrefs.SetInt("sesdurum", 1);

        }



        if (!PlayerPrefs.HasKey("musicVol"))

        {

            PlayerPrefs.SetFloat("musicVol", 1.0f);

        }



        sesbari.value = PlayerPrefs.GetFloat("musicVol");



        // A value of 1 means sound on at the slider's volume, and any other value mutes by setting
        // the listener volume to 0.
        if (PlayerPrefs.GetInt("sesdurum") == 1)

        {

            MusicToogle.isOn = true;

            AudioListener.volume = sesbari.value;

        }

        else

        {

            MusicToogle.isOn = false;

            AudioListener.volume = 0.0f;

        }

    }

    public void yukle()
    {
        reklam.LoadInterstitial();

    }

    public void goster()
     {
     	reklam.ShowInterstitial();

     }

    public void pausebutton()

    {

        Time.timeScale = 0.0f;

        MainCanvas.enabled = false;

        PauseCanvas.enabled = true;

        // dokunma is set while paused here and cleared again in resumebutton.
        dokunma = true;

    }



    public void resumebutton()

    {

        Time.timeScale = 1.0f;

        PauseCanvas.enabled = false;

        MainCanvas.enabled = true;

        dokunma = false;

    }



    public void settingbutton()

    {

        PauseCanvas.enabled = false;

        SettingCanvas.enabled = true;

    }



    public void settingback()

    {

        SettingCanvas.enabled = false;

        PauseCanvas.enabled = true;

    }



    public void winbutton()

    {

        MainCanvas.enabled = false;

        WinCanvas.enabled = true;
		

    }



    public void losbutton()

    {

        MainCanvas.enabled = false;

        LoseCanvas.enabled = true;

    }



    public void resetgame()

    {

        Time.timeScale = 1.0f;

        // Unpauses first, then loads scene index 1, while backtomain loads index 0.
        Application.LoadLevel(1);


    }



    public void exitgame()

    {

        Application.Quit();

    }



    public void startgame()

    {
		Application.LoadLevel(1);



    }



    public void backtomain()

    {
		
         Time.timeScale = 1.0f;

        Application.LoadLevel(0);

    }

    public void NextButon()

    {
		Time.timeScale = 1.0f;

		Application.LoadLevel(1);

    }

    public void MainSettingButon()

    {

        SettingCanvas.enabled = true;

    }



    public void MainSettingBack()

    {

        SettingCanvas.enabled = false;

    }



    public void OthersButton()

    {

        Application.OpenURL("market://search?q=GarraVel&c=apps");

    }



    public void volumecontrol()

    {

        // Moving the slider also switches the toggle on, then saves and applies the new volume at
        // once.
        MusicToogle.isOn = true;

        PlayerPrefs.SetFloat("musicVol", sesbari.value);



        AudioListener.volume = sesbari.value;

    }



    public void volumetoogle()

    {

        // Both checks read the toggle's current state, so only one branch runs: on saves 1 and
        // uses the slider volume, off saves 0 and mutes.
        if (MusicToogle.isOn)

        {

            PlayerPrefs.SetInt("sesdurum", 1);

            AudioListener.volume = sesbari.value;

        }

        if (!MusicToogle.isOn)

        {

            PlayerPrefs.SetInt("sesdurum", 0);

            AudioListener.volume = 0;

        }

    }



    public void RateButton()

    {

        Application.OpenURL("market://details?id=com.garravelrace.marswaralienshooter");

    }

    

}
