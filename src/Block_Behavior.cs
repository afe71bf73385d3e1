/*
 * Reacts to clicks on a block: a block whose valor matches MainScript's shared counter advances
 * that counter, while any other click ends the game.
 */
using UnityEngine; 
using UnityEngine.SceneManagement;

public class Block_Behavior : MonoBehaviour
{
    public Sprite Touched;
    public int valor;
    public SpriteRenderer spriteRenderer;
    public MainScript valorprincipal;
    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    void Update()
    {

    }

    void OnMouseDown()
    {


        if (valorprincipal.secuencia == valor)
        {
            
            spriteRenderer.sprite = Touched;
            GetComponent<AudioSource>().Play();
            valorprincipal.secuencia++;
        }
        else {
            Debug.Log(valorprincipal.score);
            // Stores the score in static Variables so the GameOver scene can read it.
            Variables.public_Score = valorprincipal.score;
            AppAdvisory.Ads.AdsManager.instance.HideBanner ();
            SceneManager.LoadScene("GameOver");
            
        }

        // Once the counter reaches four, it resets to zero, the score rises by one and restart is
        // set for MainScript.
        if (valorprincipal.secuencia == 4) {
            
            valorprincipal.secuencia = 0;
            valorprincipal.score++;
            valorprincipal.restart = true;
        }
    
    }
}
