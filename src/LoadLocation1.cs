using UnityEngine;
using UnityEngine.UI;

public class LoadLocation1 : MonoBehaviour
{
    // Start is called before the first frame update
    public Image MainImage;

    public Button showLocation1;
    public Sprite loaction1;
    public AudioSource music;

    void Start()
    {
        // Buton bileşeni için onClick olayını dinleme işlevi
        showLocation1.onClick.AddListener(() => {
            loadLoaction1();
        });
    }

    /// <summary>
    /// Hides its own button so the location can only be loaded once, then enables the music object
    /// before Play, since an inactive AudioSource will not play.
    /// </summary>
    void loadLoaction1()
    {
        MainImage.sprite = loaction1;
        showLocation1.gameObject.SetActive(false);
        music.gameObject.SetActive(true);
        music.Play();
    }



    // Update is called once per frame
    void Update()
    {

    }
}
