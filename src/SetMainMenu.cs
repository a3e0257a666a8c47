/*
 * Each frame, this sizes and styles one main-menu UI element, chosen by the GameObject's name. It
 * reads the current height and width from a component on the "UIdata" object and sets the
 * element's RectTransform offsets as fractions of those values. Some branches also set an Image
 * colour, fill a Text with save-slot details from the "SaveData" object's save components, or
 * toggle the Continue button. Start must have found both objects before Update runs; otherwise the
 * component lookups fail. A name that matches no branch leaves the element untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetMainMenu : MonoBehaviour
{
    GameObject UIdata; //The container for UI data
    /// <summary>
    /// Holds the object named "SaveData"; its Save1, Save2, Save3 and AutoSave components feed the
    /// slot texts and the Continue button state.
    /// </summary>
    GameObject SD;
    /// <summary>
    /// H and W are copied from the UIdata component every frame, so a layout change there reaches
    /// every element one frame later at most.
    /// </summary>
    float H;//UIdata - H, height
    float W;//UIdata - W, width
    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find returns null when no active object has that name, and every later
        // GetComponent call on these fields would then throw.
        UIdata = GameObject.Find("UIdata");
        SD = GameObject.Find("SaveData");
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshing H and W must come first, because every SetSize call below multiplies by them.
        GetScreenSize();
        SetSizeAndColorByName();

    }
    /// <summary>
    /// For example, with W=800 and H=600, "NewGame" gets offsetMin (-160,-120) and offsetMax
    /// (160,-90): a box 320 wide and 30 tall, below the centre of its anchors.
    /// </summary>
    void SetSizeAndColorByName(){
        // These are separate ifs rather than else-ifs, and Equals is an exact, case-sensitive
        // match, so each element takes at most the one branch spelled exactly like its name.
        if(name.Equals("BackBread")){
            SetSize(new Vector2(W*-0.7f,W*0.7f),new Vector2(H*-0.7f,H*0.7f));
        }
        if(name.Equals("MMBG")){
            SetSize(new Vector2(W*-0.55f,W*0.55f),new Vector2(H*-0.55f,H*0.55f));
            SetColor(new Color(0.5f,0.5f,0.5f,1.0f));//grey
        }
        if(name.Equals("NewGame")){
            SetSize(new Vector2(W* -0.2f,W* 0.2f),new Vector2(H* -0.2f,H* -0.15f));
        }
        if(name.Equals("Continue")){
            SetSize(new Vector2(W* -0.2f,W* 0.2f),new Vector2(H* -0.3f,H* -0.25f));
            // The Continue button's interactable flag is re-evaluated every frame, so it follows
            // save state changes without a reload.
            GetSaveData();
        }
        if(name.Equals("ExitGame")){
            SetSize(new Vector2(W* -0.2f,W* 0.2f),new Vector2(H* -0.4f,H* -0.35f));
        }
         if(name.Equals("Title")){
            SetSize(new Vector2(W* -0.4f,W* 0.4f),new Vector2(H* 0.1f,H* 0.4f));
        }
         if(name.Equals("MBG")){
            SetSize(new Vector2(W* -0.45f,W* 0.45f),new Vector2(H* -0.46f,H* 0.46f));
            SetColor(new Color(0.9f,0.9f,0.9f,0.9f));//white
        }
        if(name.Equals("NGTBG")){
            SetSize(new Vector2(W*-0.55f,W*0.55f),new Vector2(H*-0.55f,H*0.55f));
            SetColor(new Color(0.5f,0.5f,0.5f,1.0f));//grey
        }
        if(name.Equals("NGTC")){
            SetSize(new Vector2(W* -0.45f,W* 0.45f),new Vector2(H* -0.45f,H* 0.45f));
            SetColor(new Color(0.9f,0.9f,0.9f,0.9f));//white
        }
        if(name.Equals("NGTT")){
            SetSize(new Vector2(W* -0.41f,W* 0.41f),new Vector2(H* -0.45f,H* 0.45f));
        }
        if(name.Equals("NGNext")){
            SetSize(new Vector2(W* 0.2f,W* 0.4f),new Vector2(H* -0.4f,H* -0.35f));
        }
         if(name.Equals("NGBG")){
            SetSize(new Vector2(W*-0.55f,W*0.55f),new Vector2(H*-0.55f,H*0.55f));
            SetColor(new Color(0.5f,0.5f,0.5f,1.0f));//grey
        }
        if(name.Equals("NGC")){
            SetSize(new Vector2(W* -0.45f,W* 0.45f),new Vector2(H* -0.46f,H* 0.46f));
            SetColor(new Color(0.9f,0.9f,0.9f,0.9f));//white
        }
         if(name.Equals("NGCT")){
            SetSize(new Vector2(W* -0.41f,W* 0.41f),new Vector2(H* -0.1f,H* 0.45f));
        }
        if(name.Equals("SLBG")){
            SetSize(new Vector2(W*-0.55f,W*0.55f),new Vector2(H*-0.55f,H*0.55f));
            SetColor(new Color(0.5f,0.5f,0.5f,1.0f));//grey
        }
        if(name.Equals("SLC")){
            SetSize(new Vector2(W* -0.45f,W* 0.45f),new Vector2(H* -0.46f,H* 0.46f));
            SetColor(new Color(0.9f,0.9f,0.9f,0.9f));//white
        }
        if(name.Equals("Load1")){
            SetSize(new Vector2(W*-0.4f,W*0.4f),new Vector2(H*0.125f,H*0.225f));
        }
        if(name.Equals("Load2")){
            SetSize(new Vector2(W*-0.4f,W*0.4f),new Vector2(H*-0.05f,H*0.05f));
        }
        if(name.Equals("Load3")){
            SetSize(new Vector2(W*-0.4f,W*0.4f),new Vector2(H*-0.225f,H*-0.125f));
        }
        if(name.Equals("LoadAuto")){
            SetSize(new Vector2(W*-0.4f,W*0.4f),new Vector2(H*-0.4f,H*-0.3f));
        }
        if(name.Equals("ExitSL")){
            SetSize(new Vector2(W*0.2f,W*0.4f),new Vector2(H*0.35f,H*0.4f));
        }
        // The slot text is rebuilt every frame as name, level and date on separate lines, or a
        // fixed fallback string when the slot's isSaved is false; it needs a Text component on
        // this object.
        if(name.Equals("LT1")){
            if(SD.GetComponent<Save1>().isSaved){
                GetComponent<Text>().text = SD.GetComponent<Save1>().Name+"\n等级:"+SD.GetComponent<Save1>().Level+"\n" +SD.GetComponent<Save1>().date;
            }else{
                GetComponent<Text>().text = "无存档";
            }
        }
        if(name.Equals("LT2")){
            if(SD.GetComponent<Save2>().isSaved){
                GetComponent<Text>().text = SD.GetComponent<Save2>().Name+"\n等级:"+SD.GetComponent<Save2>().Level+"\n" +SD.GetComponent<Save2>().date;
            }else{
                GetComponent<Text>().text = "无存档";
            }
        }
        if(name.Equals("LT3")){
            if(SD.GetComponent<Save3>().isSaved){
                GetComponent<Text>().text = SD.GetComponent<Save3>().Name+"\n等级:"+SD.GetComponent<Save3>().Level+"\n" +SD.GetComponent<Save3>().date;
            }else{
                GetComponent<Text>().text = "无存档";
            }
        }
        // The auto slot puts the same header line before both the saved details and the fallback.
        if(name.Equals("LTA")){
            if(SD.GetComponent<AutoSave>().isSaved){
                GetComponent<Text>().text = "自动存档:\n"+SD.GetComponent<AutoSave>().Name+"\n等级:"+SD.GetComponent<AutoSave>().Level+"\n" +SD.GetComponent<AutoSave>().date;
            }else{
                GetComponent<Text>().text = "自动存档:\n无存档";
            }
        }
        if(name.Equals("Hell")){
            SetSize(new Vector2(W*-0.3f,W*-0.1f),new Vector2(H*-0.3f,H*-0.25f));
        }
        if(name.Equals("Normal")){
            SetSize(new Vector2(W*0.1f,W*0.3f),new Vector2(H*-0.3f,H*-0.25f));
        }
        if(name.Equals("N")){
            SetSize(new Vector2(W*0.1f,W*0.3f),new Vector2(H*-0.3f,H*-0.25f));
        }
        if(name.Equals("B")){
            SetSize(new Vector2(W*-0.3f,W*-0.1f),new Vector2(H*-0.3f,H*-0.25f));
        }
        if(name.Equals("InName")){
            SetSize(new Vector2(W*-0.3f,W*0.3f),new Vector2(H*0.0f,H*0.05f));
        }
        if(name.Equals("Back")){
            SetSize(new Vector2(W*-0.4f,W*-0.2f),new Vector2(H*-0.45f,H*-0.4f));
        }
        if(name.Equals("StartGame")){
            SetSize(new Vector2(W*0.2f,W*0.4f),new Vector2(H*-0.45f,H*-0.4f));
        }
        if(name.Equals("OK")){
            SetSize(new Vector2(W*0.2f,W*0.4f),new Vector2(H*-0.45f,H*-0.4f));
        }
    }
    void GetSaveData(){//check if any save data is saved
        // Only the three numbered slots are checked, so AutoSave alone does not enable Continue;
        // this needs a Button component on the object.
        if(!SD.GetComponent<Save1>().isSaved && !SD.GetComponent<Save2>().isSaved && !SD.GetComponent<Save3>().isSaved){//if there is no save data
            GetComponent<Button>().interactable = false;//继续游戏无法按下
        }else{
            GetComponent<Button>().interactable = true;
        }
    }
    /// <summary>
    /// X carries the left and right edges and Y the bottom and top, so offsetMin gets the
    /// lower-left corner and offsetMax the upper-right corner, both relative to the anchors.
    /// </summary>
    void SetSize(Vector2 X,Vector2 Y){
        GetComponent<RectTransform>().offsetMax = new Vector2(X.y,Y.y);//x is width, y is height
        GetComponent<RectTransform>().offsetMin = new Vector2(X.x,Y.x);
    }
    void SetColor(Color c){
        // Requires an Image component on the same object; only grey and white branches call this.
        GetComponent<Image>().color = c;
    }
    void GetScreenSize(){
        // H and W are read from separate fields of one component, so both come from the same
        // frame's values.
        H = UIdata.GetComponent<UIdata>().H;
        W = UIdata.GetComponent<UIdata>().W;
    }
}
