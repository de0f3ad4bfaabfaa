using UnityEngine;
using UnityEngine.UI;

public class ShowMap1 : MonoBehaviour
{
    // Start is called before the first frame update
    //Panel1
    public Image MainImage;
    public Sprite map1;
    public Button button;


    //Panel2
    public Button showLocation1;

    void Start()
    {
        // Buton bileşeni için onClick olayını dinleme işlevi
        button.onClick.AddListener(() => {
            changeImage();
        });
    }

    /// <summary>
    /// Swaps the main picture to the map, hides the first button, and reveals the location button
    /// that LoadLocation1 listens to.
    /// </summary>
    void changeImage()
    {
        MainImage.sprite = map1;
        button.gameObject.SetActive(false);
        showLocation1.gameObject.SetActive(true);
    }


    // Update is called once per frame
    void Update()
    {

    }
}
