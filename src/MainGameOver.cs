/*
 * Fills the game-over screen from static Variables: labels the mode, shows and reports the score,
 * takes a shareable screenshot and sometimes shows an ad.
 */
using UnityEngine; 
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AppAdvisory.SharingSystem;

public class MainGameOver : MonoBehaviour
{
    public Text scoregameover;
    public Text GameMode;
    void Start()
    {
        Debug.Log(Variables.public_Score);


        // Mode values other than 1, 2 or 3 leave the label text unchanged.
        if (Variables.game_Mode == 1) {
            GameMode.text = "Normal Mode";
        }

        if (Variables.game_Mode == 2) {
            GameMode.text = "Crazy Mode";
        }

        if (Variables.game_Mode == 3) {
            GameMode.text = "Time Trial Mode";
        }
        scoregameover.text = Variables.public_Score.ToString();
        Social.ReportScore (Variables.public_Score, GPGids.leaderboard_highscore, success => {
            if (success) {
                Debug.Log ("puntaje enviado!");
            } else {
                Debug.Log ("error al enviar puntaje");
            }
        });
        VSSHARE.DOTakeScreenShot ();
        // Opens the share button two seconds later through sacarfoto.
        Invoke ("sacarfoto", 2f);
        // Integer Random.Range excludes 9, so of the values 0 to 8 only 8 passes: a one-in-nine
        // chance.
        if (Random.Range (0, 9) > 7) {
            AppAdvisory.Ads.AdsManager.instance.ShowInterstitial ();
        }


    }

    public void sacarfoto(){
        VSSHARE.DOOpenScreenshotButton ();
    }

    void Update()
    {
        
    }

  
}
