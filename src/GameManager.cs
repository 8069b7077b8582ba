/*
 * Runs one level's flow. It steps through five question panels one at a time. When the game ends
 * or finishes, it waits restartDelay seconds, then either reloads the current scene or shows the
 * completion panel. Two private flags make each of these endings fire only once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    bool gameHasEnded = false;
    public PlayerMovement movement;
    public GameObject CompleteLevelUI;
    public GameObject Soal2;
    public GameObject Soal1;
    public GameObject Soal3;
    public GameObject Soal4;
    public GameObject Soal5;

    bool finish = false;
    public float restartDelay = 1f;

    public void CompleteLevel ()
    {
        CompleteLevelUI.SetActive(true);
    }

    public void LoadSoal ()
    {
        // Advances only when exactly one of the first four panels is active. For example, Soal2
        // alone active turns Soal2 off and Soal3 on. With Soal5 active, or with none or several
        // active, nothing changes.
        if (Soal1.active && Soal2.active == false && Soal3.active == false && Soal4.active == false && Soal5.active == false)
        {
            Soal1.SetActive(false);
            Soal2.SetActive(true);
        }
        else if (Soal1.active == false && Soal2.active && Soal3.active==false && Soal4.active == false && Soal5.active == false)
        {
            Soal1.SetActive(false);
            Soal2.SetActive(false);
            Soal3.SetActive(true);
       }
        else if (Soal1.active == false && Soal2.active == false && Soal3.active  && Soal4.active == false && Soal5.active == false)
        {
            Soal1.SetActive(false);
            Soal2.SetActive(false);
            Soal3.SetActive(false);
            Soal4.SetActive(true);
        }
        else if (Soal1.active == false && Soal2.active == false && Soal3.active == false && Soal4.active && Soal5.active == false)
        {
            Soal1.SetActive(false);
            Soal2.SetActive(false);
            Soal3.SetActive(false);
            Soal4.SetActive(false);
            Soal5.SetActive(true);
        }

    }

    public void EndGame()
    {
        if(gameHasEnded == false)
        {
            gameHasEnded = true;
            // Invoke finds Restart by name, so renaming that method silently breaks the delayed
            // reload. The flag stops repeated calls from queuing further reloads.
            Invoke("Restart", restartDelay);
        }  
    }

    void Update()
    {
        
    }

    public void finishGame()
    {
        if (finish == false)
        {
            finish = true;
            // This is the same by-name delay as in EndGame. finishg shows the panel that
            // CompleteLevel shows at once.
            Invoke("finishg", restartDelay);
        }
    }

    void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    void finishg ()
    {
        CompleteLevelUI.SetActive(true);
    }
}
