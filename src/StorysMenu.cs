/*
 * Drives story screens from buttons and a fade overlay: the same component sits on several
 * objects, and each object's name decides what it does. Start looks up three scene objects by name
 * and hooks the button click. The click handler closes a GameTalkMenu clone, writes a choice into
 * Sline, steps the current dialogue index, or, at the end of a dialogue, moves the Story counter
 * on and queues follow-up work one second later with Invoke. Those delayed methods reset the
 * dialogue indices, swap menus or start a scripted battle, and they read Story at the moment they
 * fire. On an instantiated copy of the Black prefab, the component instead fades that overlay in
 * and out and then destroys it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each instance acts by its GameObject's name: on a "Black(Clone)" object it runs the fade, and on
/// objects named GTMN, SEY, SEN or GSMN it handles clicks. Objects with any other name only get the
/// lookups in Start.
/// </summary>
public class StorysMenu : MonoBehaviour
{
    /// <summary>
    /// Set in Start to the object found by the name PlayerData, and used for its PlayerData and
    /// SpecialGearBag components. GameObject.Find returns null when no active object has that name,
    /// and every later GetComponent call on it would then throw.
    /// </summary>
    GameObject PD;
    /// <summary>
    /// Found by the name OtherData; it carries the TalkStr, Battle, Enemy, InStory, SetGameMenu and
    /// OtherMenu components used below.
    /// </summary>
    GameObject OD;
    /// <summary>
    /// Found by the name UIdata; its UIPrefab component supplies every prefab instantiated here:
    /// Black, Selection, GameStoryMenu, BattleMenu and HelpMenu.
    /// </summary>
    GameObject UD;

    /// <summary>
    /// Fade direction flag. It is false while ToBlack raises alpha and is set true once g reaches
    /// 1, after which only ToWhite changes g. Nothing here sets it back to false after Start.
    /// </summary>
    public bool b;
    /// <summary>
    /// Current overlay alpha, changed by 0.1 per call. ToBlack raises it toward 1, and ToWhite
    /// lowers it until it is at or below 0.
    /// </summary>
    public float g;

    /// <summary>
    /// Runs once before the first frame; it fills PD, OD and UD, which the click handler and every
    /// delayed method read later.
    /// </summary>
    void Start()
    {
        PD = GameObject.Find("PlayerData");
        OD = GameObject.Find("OtherData");
        UD = GameObject.Find("UIdata");

        // Unity calls Start once per component, so exactly one click listener is added.
        Click();

        // Resets the fade state, so a newly instantiated overlay starts fully transparent and
        // fading in.
        b = false;
        g = 0;
    }

    void Update()
    {
        
    }
    /// <summary>
    /// Runs on every physics step, but only an instantiated Black prefab (Unity appends "(Clone)"
    /// to instantiated names) does anything here; the buttons and a scene object named plain
    /// "Black" skip it.
    /// </summary>
    void FixedUpdate()
    {
        if (gameObject.name.Equals("Black(Clone)"))
        {
            // Each step adds 0.1 to alpha until it reaches 1, so the fade-in takes about ten
            // physics steps.
            ToBlack();
            // A new delayed ToWhite is queued on every physics step, each one firing a second
            // after its step. Calls that fire while b is still false do nothing; once b is true,
            // each call removes another 0.1 of alpha.
            this.Invoke("ToWhite", 1);
        }
    }
    /// <summary>
    /// Fade-in step. While b is false it adds 0.1 to g and applies it as alpha. The check after the
    /// increment flips b in the same call that brings g to 1, which ends the fade-in.
    /// </summary>
    void ToBlack()
    {
        if (!b)
        {
            if (g < 1)
            {
                g += 0.1f;
                // Uses a mid-grey color at alpha g. An Image component is required on this object,
                // because GetComponent returns null without one.
                gameObject.GetComponent<Image>().color = new Color(0.5f, 0.5f, 0.5f, g);
            }
            if (g >= 1)
            {
                b = true;
            }
        }
    }
    /// <summary>
    /// Fade-out step, reached only through the Invoke in FixedUpdate. While b is true it takes 0.1
    /// off g and applies it with a black color, so the tint changes from grey to black when fading
    /// out begins.
    /// </summary>
    void ToWhite()
    {
        if (b)
        {
            if (g >= 0)
            {
                g -= 0.1f;
                gameObject.GetComponent<Image>().color = new Color(0, 0, 0, g);
            }
            // With g starting near 1, this takes about ten calls. If rounding leaves g a hair
            // above zero, one more call pushes it negative, which still passes this test. Find
            // returns a single match, so each call removes at most one object named Black and one
            // named Black(Clone).
            if (g <= 0)
            {
                if(GameObject.Find("Black") != null)
                {
                    Destroy(GameObject.Find("Black"));
                }
                if (GameObject.Find("Black(Clone)") != null)
                {
                    Destroy(GameObject.Find("Black(Clone)"));
                }
            }
        }
    }

    /// <summary>
    /// Ends the current dialogue. It zeroes the three TalkStr indices so the next dialogue starts
    /// from index 0, then destroys the open GameStoryMenu clone. It is invoked one second after a
    /// Black overlay is spawned, so the menu closes while the fade is running.
    /// </summary>
    void DS()
    {
        OD.GetComponent<TalkStr>().NowStr = 0;
        OD.GetComponent<TalkStr>().NowStrG = 0;
        OD.GetComponent<TalkStr>().NowStr2 = 0;
        Destroy(GameObject.Find("GameStoryMenu(Clone)"));
    }
    /// <summary>
    /// Works like DS but also adds one to Story, and it leaves the GameStoryMenu open instead of
    /// destroying it.
    /// </summary>
    void NS()
    {
        PD.GetComponent<PlayerData>().Story++;
        OD.GetComponent<TalkStr>().NowStr = 0;
        OD.GetComponent<TalkStr>().NowStrG = 0;
        OD.GetComponent<TalkStr>().NowStr2 = 0;
        
    }
    /// <summary>
    /// Spawns the Selection prefab under the object named "1". It is queued after Story 720 becomes
    /// 721, in the same second that DS closes the story menu.
    /// </summary>
    void Select()
    {
        Instantiate(UD.GetComponent<UIPrefab>().Selection, GameObject.Find("1").transform);
    }
    /// <summary>
    /// Follow-up to an SEY or SEN click. It removes the Selection clone, clears the dialogue
    /// indices and opens a fresh GameStoryMenu under "1", so the story continues in a new menu
    /// without going through DS.
    /// </summary>
    void DSelect()
    {
        Destroy(GameObject.Find("Selection(Clone)"));
        OD.GetComponent<TalkStr>().NowStr = 0;
        OD.GetComponent<TalkStr>().NowStrG = 0;
        OD.GetComponent<TalkStr>().NowStr2 = 0;
        Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
    }
    /// <summary>
    /// Delayed form of the plain index advance at the end of the GSMN checks: NowStrG moves on by
    /// one a second after the overlay appears.
    /// </summary>
    void NSGPlus()
    {
        OD.GetComponent<TalkStr>().NowStrG +=1;
    }

    /// <summary>
    /// Adds one listener to this object's Button, if it has one; objects without a Button get no
    /// click behaviour. The lambda reads PD, OD and UD when the button is pressed, not when it is
    /// added.
    /// </summary>
    void Click()
    {
        if(gameObject.GetComponent<Button>() != null)
        {
            GetComponent<Button>().onClick.AddListener(() =>
            {
                // Closes the open GameTalkMenu clone and sets TalkNPC back to 0; nothing happens
                // if no such clone exists.
                if (gameObject.name.Equals("GTMN"))
                {
                    if (GameObject.Find("GameTalkMenu(Clone)") != null)
                    {
                        OD.GetComponent<TalkStr>().TalkNPC = 0;
                        Destroy(GameObject.Find("GameTalkMenu(Clone)"));
                    }
                }
                // Writes Sline = 1, spawns a fade overlay, adds one to Story immediately, and one
                // second later DSelect replaces the Selection with a new story menu.
                if (gameObject.name.Equals("SEY"))
                {
                    PD.GetComponent<PlayerData>().Sline = 1;
                    // Overlays are parented under the object named "2" and menus under "1", so
                    // both must be findable by name when the button is pressed.
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    PD.GetComponent<PlayerData>().Story += 1;
                    this.Invoke("DSelect", 1);
                }
                // Same sequence as SEY; the two buttons differ only in the value written to Sline,
                // 0 here.
                if (gameObject.name.Equals("SEN"))
                {
                    PD.GetComponent<PlayerData>().Sline = 0;
                    Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                    PD.GetComponent<PlayerData>().Story += 1;
                    this.Invoke("DSelect", 1);
                }
                // Advance button of the story menu. The test compares the next index with the SMS
                // length. With 5 entries and NowStrG 3, 4 < 5, so the index advances to 4. At
                // NowStrG 4, 5 < 5 fails, and the end-of-dialogue branch runs instead.
                if (gameObject.name.Equals("GSMN"))
                {
                    if(OD.GetComponent<TalkStr>().NowStrG + 1 < OD.GetComponent<TalkStr>().SMS.Length)
                    {
                        // Each (Story, NowStrG) pair below marks a point inside a dialogue where
                        // the advance is delayed: a Black overlay is spawned and NSGPlus raises
                        // NowStrG a second later. The return skips the immediate increment at the
                        // end, so the index still moves by exactly one. For example, at Story 204
                        // with NowStrG 7, the click spawns the overlay and NowStrG becomes 8 a
                        // second later. One Story can have several pairs, such as 304 with 13 and
                        // 33.
                        if(PD.GetComponent<PlayerData>().Story == 204f && OD.GetComponent<TalkStr>().NowStrG == 7)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 209f && OD.GetComponent<TalkStr>().NowStrG == 10)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 304f && OD.GetComponent<TalkStr>().NowStrG == 13)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 304f && OD.GetComponent<TalkStr>().NowStrG == 33)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 315f && OD.GetComponent<TalkStr>().NowStrG == 38)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 402f && OD.GetComponent<TalkStr>().NowStrG == 6)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 404f && OD.GetComponent<TalkStr>().NowStrG == 16)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 502f && OD.GetComponent<TalkStr>().NowStrG == 14)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 504f && OD.GetComponent<TalkStr>().NowStrG == 17)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 505f && OD.GetComponent<TalkStr>().NowStrG == 1)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 505f && OD.GetComponent<TalkStr>().NowStrG == 7)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 505f && OD.GetComponent<TalkStr>().NowStrG == 10)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 507f && OD.GetComponent<TalkStr>().NowStrG == 10)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 507f && OD.GetComponent<TalkStr>().NowStrG == 30)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 602f && OD.GetComponent<TalkStr>().NowStrG == 7)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 610f && OD.GetComponent<TalkStr>().NowStrG == 3)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 702f && OD.GetComponent<TalkStr>().NowStrG == 6)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 702f && OD.GetComponent<TalkStr>().NowStrG == 16)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 708f && OD.GetComponent<TalkStr>().NowStrG == 10)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 710f && OD.GetComponent<TalkStr>().NowStrG == 12)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 712f && OD.GetComponent<TalkStr>().NowStrG == 14)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 712f && OD.GetComponent<TalkStr>().NowStrG == 68)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 712f && OD.GetComponent<TalkStr>().NowStrG == 89)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 714f && OD.GetComponent<TalkStr>().NowStrG == 10)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 716f && OD.GetComponent<TalkStr>().NowStrG == 3)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 724f && OD.GetComponent<TalkStr>().NowStrG == 6)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 724f && OD.GetComponent<TalkStr>().NowStrG == 23)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        if(PD.GetComponent<PlayerData>().Story == 724f && OD.GetComponent<TalkStr>().NowStrG == 35)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NSGPlus", 1);
                            return;
                        }
                        // Reached when no pair above matched; the index moves on by one at once,
                        // with no overlay.
                        OD.GetComponent<TalkStr>().NowStrG +=1;
                    }
                    else
                    {
                        // End of the dialogue. Each branch below matches the current Story, writes
                        // the next value, spawns a fade overlay and queues DS, sometimes with
                        // another helper, for one second later. Story 0 becomes 101 and also opens
                        // the help menu through Guide.
                        if(PD.GetComponent<PlayerData>().Story == 0)
                        {
                            PD.GetComponent<PlayerData>().Story = 101;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("Guide", 1);
                            // Guide and DS share the same delay, so the help menu opens as the
                            // story menu closes.
                            this.Invoke("DS", 1);
                        }
                        else if(PD.GetComponent<PlayerData>().Story == 102)
                        {
                            PD.GetComponent<PlayerData>().Story = 103;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        else if(PD.GetComponent<PlayerData>().Story == 201)
                        {
                            PD.GetComponent<PlayerData>().Story = 202;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        // From here the checks are separate ifs rather than else-ifs. Each one
                        // compares against the value earlier blocks may have just written, so a
                        // block whose new value matches a later test also runs that later block in
                        // the same click.
                        if(PD.GetComponent<PlayerData>().Story == 204)
                        {
                            PD.GetComponent<PlayerData>().Story = 205;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 207)
                        {
                            PD.GetComponent<PlayerData>().Story = 208;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 209)
                        {
                            PD.GetComponent<PlayerData>().Story = 210;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 211)
                        {
                            PD.GetComponent<PlayerData>().Story = 212;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            // SpecialBattle runs one second later and picks the enemy from Story,
                            // so it relies on Story still being 212 then, which gives BEnemy 122.
                            this.Invoke("SpecialBattle", 1);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 213)
                        {
                            PD.GetComponent<PlayerData>().Story = 214;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 215)
                        {
                            PD.GetComponent<PlayerData>().Story = 216;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            // Called at once rather than delayed, so OtherMenu.InStoryByTMInv runs
                            // before the queued DS closes the menu.
                            OD.GetComponent<OtherMenu>().InStoryByTMInv();
                        }
                        if(PD.GetComponent<PlayerData>().Story == 217)
                        {
                            PD.GetComponent<PlayerData>().Story = 218;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 302)
                        {
                            PD.GetComponent<PlayerData>().Story = 303;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 304)
                        {
                            PD.GetComponent<PlayerData>().Story = 305;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 306)
                        {
                            PD.GetComponent<PlayerData>().Story = 307;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 308)
                        {
                            PD.GetComponent<PlayerData>().Story = 309;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 310)
                        {
                            PD.GetComponent<PlayerData>().Story = 311;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("SpecialBattle", 1);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 312)
                        {
                            PD.GetComponent<PlayerData>().Story = 313;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        // Story becomes 316 here, and the check for 316 sits at the very end of
                        // this chain. The same click therefore also moves it to 317 and queues a
                        // second overlay and DS call.
                        if(PD.GetComponent<PlayerData>().Story == 315)
                        {
                            PD.GetComponent<PlayerData>().Story = 316;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 402)
                        {
                            PD.GetComponent<PlayerData>().Story = 403;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        // This block leaves Story at 404, so the next check for 404 also matches
                        // on the same click.
                        if(PD.GetComponent<PlayerData>().Story == 404)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 404)
                        {
                            // Writes EXS1 on the SpecialGearBag component of the PlayerData object
                            // before moving Story to 405.
                            PD.GetComponent<SpecialGearBag>().EXS1 = new Vector4(1, 0, 1, 1);
                            PD.GetComponent<PlayerData>().Story = 405;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 502)
                        {
                            PD.GetComponent<PlayerData>().Story = 503;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        // Story is left at 504 here, and StoryPlus raises it to 505 a second
                        // later. The 505 check just below therefore does not fire on this click.
                        if(PD.GetComponent<PlayerData>().Story == 504)
                        {
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            this.Invoke("StoryPlus", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 505)
                        {
                            PD.GetComponent<PlayerData>().Story = 506;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            // DS and SpecialBattle are queued with the same one-second delay;
                            // SpecialBattle then reads Story 506 and picks BEnemy 141.
                            this.Invoke("SpecialBattle", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 507)
                        {
                            PD.GetComponent<PlayerData>().Story = 508;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        // Because 510 is tested with else-if, a 509 moved to 510 here is not moved
                        // again to 511 in the same click; only a Story already at 510 goes to 511.
                        if(PD.GetComponent<PlayerData>().Story == 509)
                        {
                            PD.GetComponent<PlayerData>().Story = 510;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        else if(PD.GetComponent<PlayerData>().Story == 510)
                        {
                            PD.GetComponent<PlayerData>().Story = 511;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 512)
                        {
                            PD.GetComponent<PlayerData>().Story = 513;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            this.Invoke("SpecialBattle", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 514)
                        {
                            PD.GetComponent<PlayerData>().Story = 515;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 516)
                        {
                            PD.GetComponent<PlayerData>().Story = 517;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 602)
                        {
                            PD.GetComponent<PlayerData>().Story = 603;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 604)
                        {
                            PD.GetComponent<PlayerData>().Story = 605;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            this.Invoke("SpecialBattle", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 606)
                        {
                            PD.GetComponent<PlayerData>().Story = 607;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 608)
                        {
                            PD.GetComponent<PlayerData>().Story = 609;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 610)
                        {
                            PD.GetComponent<PlayerData>().Story = 611;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 612)
                        {
                            PD.GetComponent<PlayerData>().Story = 613;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 615)
                        {
                            PD.GetComponent<PlayerData>().Story = 616;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            this.Invoke("SpecialBattle", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 617)
                        {
                            PD.GetComponent<PlayerData>().Story = 618;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 619)
                        {
                            PD.GetComponent<PlayerData>().Story = 620;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 702)
                        {
                            PD.GetComponent<PlayerData>().Story = 703;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 704)
                        {
                            PD.GetComponent<PlayerData>().Story = 705;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 706)
                        {
                            PD.GetComponent<PlayerData>().Story = 707;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 708)
                        {
                            PD.GetComponent<PlayerData>().Story = 709;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 710)
                        {
                            PD.GetComponent<PlayerData>().Story = 711;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 712)
                        {
                            PD.GetComponent<PlayerData>().Story = 713;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 714)
                        {
                            // This branch queues NS instead of DS. Story becomes 715 now and 716 a
                            // second later, and the story menu stays open. The 716 check below
                            // sees 715 on this click and does not fire.
                            PD.GetComponent<PlayerData>().Story = 715;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("NS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 716)
                        {
                            PD.GetComponent<PlayerData>().Story = 717;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 718)
                        {
                            PD.GetComponent<PlayerData>().Story = 719;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            // SpecialBattle maps Story 719 to BEnemy 172.
                            this.Invoke("SpecialBattle", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 720)
                        {
                            PD.GetComponent<PlayerData>().Story = 721;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                            // The next step comes from the spawned Selection, since DS closes the
                            // story menu in the same second.
                            this.Invoke("Select", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 722)
                        {
                            PD.GetComponent<PlayerData>().Story = 723;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 724)
                        {
                            PD.GetComponent<PlayerData>().Story = 725;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        if(PD.GetComponent<PlayerData>().Story == 726)
                        {
                            PD.GetComponent<PlayerData>().Story = 727;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                        // Sits last in the chain, after the 315 branch that writes 316.
                        if(PD.GetComponent<PlayerData>().Story == 316)
                        {
                            PD.GetComponent<PlayerData>().Story = 317;
                            Instantiate(UD.GetComponent<UIPrefab>().Black, GameObject.Find("2").transform);
                            this.Invoke("DS", 1);
                        }
                    }
                }
            });
        }
    }
    /// <summary>
    /// Starts a scripted battle keyed by the current Story. It sets the enemy id, resets per-battle
    /// fields, runs the Enemy setup calls, decides who acts first, refills SP and finally opens the
    /// BattleMenu under "1". A Story outside the seven listed values leaves BEnemy at whatever it
    /// held before.
    /// </summary>
    public void SpecialBattle()
    {
        OD.GetComponent<Battle>().isBattle = true;
        
        // The chain maps Story 212, 311, 506, 513, 605, 616 and 719 to enemy ids 122, 132, 141,
        // 142, 151, 152 and 172, in that order.
        if (PD.GetComponent<PlayerData>().Story == 212)
        {
            OD.GetComponent<Enemy>().BEnemy = 122;
        }
        else if (PD.GetComponent<PlayerData>().Story == 311)
        {
            OD.GetComponent<Enemy>().BEnemy = 132;
        }
        else if (PD.GetComponent<PlayerData>().Story == 506)
        {
            OD.GetComponent<Enemy>().BEnemy = 141;
        }
        else if (PD.GetComponent<PlayerData>().Story == 513)
        {
            OD.GetComponent<Enemy>().BEnemy = 142;
        }
        else if (PD.GetComponent<PlayerData>().Story == 605)
        {
            OD.GetComponent<Enemy>().BEnemy = 151;
        }
        else if (PD.GetComponent<PlayerData>().Story == 616)
        {
            OD.GetComponent<Enemy>().BEnemy = 152;
        }
        else if (PD.GetComponent<PlayerData>().Story == 719)
        {
            OD.GetComponent<Enemy>().BEnemy = 172;
        }
        // These resets happen before GetAction and GetEStatus. Battle.EHP is copied only after
        // both calls, so it takes whatever value they leave in Enemy.EHP.
        OD.GetComponent<Enemy>().DropWA = 0;
        OD.GetComponent<Battle>().NowWeapon = 1;
        OD.GetComponent<InStory>().Reload();
        OD.GetComponent<Enemy>().Debuff = 0;
        OD.GetComponent<Enemy>().GetAction();
        OD.GetComponent<Enemy>().GetEStatus();
        OD.GetComponent<Battle>().EHP = OD.GetComponent<Enemy>().EHP;
        // Placed after the Enemy calls, so IsPlayerRound compares against Enemy.ESPE as it stands
        // at that point.
        IsPlayerRound();

        // SP is refilled to MaxSP at the start of every scripted battle.
        PD.GetComponent<PlayerData>().SP = PD.GetComponent<PlayerData>().MaxSP;

        // Extra setup only when NowSect is 2 and AsS4 or AsS2 is positive. If either equipped
        // weapon, NowEquip1 or NowEquip2, has 2 in the x component of GetWeaponV, SpecialSkill
        // turns on with Skill2Time 3.
        if (OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if (PD.GetComponent<PlayerData>().AsS4 > 0 || PD.GetComponent<PlayerData>().AsS2 > 0)
            {
                if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 2 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 2)
                {
                    OD.GetComponent<Battle>().SpecialSkill = true;
                    OD.GetComponent<Battle>().Skill2Time = 3;
                }
            }
        }

        // The battle menu is spawned last, after all battle fields are set.
        Instantiate(UD.GetComponent<UIPrefab>().BattleMenu, GameObject.Find("1").transform);
    }

    /// <summary>
    /// Sets PlayerRound and EnemyRound as an opposite pair: true with 0, or false with 1. With
    /// NowSect 2 and AsS4 above 0, the player goes first regardless of speed.
    /// </summary>
    public void IsPlayerRound()
    {
        if(OD.GetComponent<SetGameMenu>().NowSect == 2)
        {
            if(PD.GetComponent<PlayerData>().AsS4 > 0)
            {
                OD.GetComponent<Battle>().PlayerRound = true;
                OD.GetComponent<Enemy>().EnemyRound = 0;
                return;
            }
        }
        // Otherwise speed decides, and the comparison is strict. With SPE 10 and ESPE 10 the enemy
        // goes first, giving PlayerRound false and EnemyRound 1.
        if(PD.GetComponent<PlayerData>().SPE > OD.GetComponent<Enemy>().ESPE)
        {
            OD.GetComponent<Battle>().PlayerRound = true;
            OD.GetComponent<Enemy>().EnemyRound = 0;
        }
        else
        {
            OD.GetComponent<Battle>().PlayerRound = false;
            OD.GetComponent<Enemy>().EnemyRound = 1;
        }
    }

    /// <summary>
    /// Delayed single increment of Story; in this class it is queued only by the 504 branch.
    /// </summary>
    public void StoryPlus()
    {
        PD.GetComponent<PlayerData>().Story++;
    }

    /// <summary>
    /// Spawns the HelpMenu prefab under "1"; in this class it is queued only by the Story 0 branch.
    /// </summary>
    public void Guide()
    {
        Instantiate(UD.GetComponent<UIPrefab>().HelpMenu, GameObject.Find("1").transform);
    }
}
