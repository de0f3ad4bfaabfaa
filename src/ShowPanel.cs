using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShowPanel : MonoBehaviour
{

    // Start is called before the first frame update
    public GameObject pauseMenuUI;
    public Button exitButton;
    private bool isPaused = false;

    void Start()
    {
        exitButton.onClick.AddListener(ExitGame);
        // Pause menüsünü devre dışı bırakma
        pauseMenuUI.SetActive(false);
    }


    // Update is called once per frame
    void Update()
    {
        // GetKeyDown fires once per press, so holding Escape toggles only once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (isPaused)
            {
                Resume();
            }
            else
            {
                Pause();
            }
        }
    }

    void Resume()
    {
        pauseMenuUI.SetActive(false);
        Time.timeScale = 1f;
        isPaused = false;
    }

    void Pause()
    {
        pauseMenuUI.SetActive(true);
        // A time scale of zero freezes scaled time and physics, but Update and unscaled UI input
        // still run, so Escape can resume.
        Time.timeScale = 0f;
        isPaused = true;
    }

    void ExitGame()
    {
        // Application.Quit has no effect in the editor.
        Application.Quit();
    }

}
