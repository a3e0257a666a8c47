/*
 * Every frame, reads the screen size, caps the width at 0.7 of the height, and writes width and
 * height into the UIdata component of the scene object named UIdata, which must exist.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGet : MonoBehaviour
{
    private UnityEngine.GameObject UIdata;

    private float width, height;

    private float W;

    private float H;

    private void Start()
    {
        this.UIdata = GameObject.Find("UIdata");
    }

    private void Update()
    {
        this.GetScreen();
    }

    private void GetScreen()
    {
        this.width = Screen.width;
        this.height = Screen.height;
        // For example, 1920x1080 gives W = 756, while 720x1280 keeps W = 720.
        if (this.width < this.height * 0.7f)
        {
            this.W = this.width;
        }
        else
        {
            this.W = this.height * 0.7f;
        }
        this.H = this.height;
        this.UIdata.GetComponent<UIdata>().H = this.H;
        this.UIdata.GetComponent<UIdata>().W = this.W;
    }
}
