/*
 * Runs the story flow from the menu side. InStoryByTM reads the player's Story value, moves it one
 * step forward for a fixed set of values, and opens a new GameStoryMenu under the object named
 * "1". It then closes any open TalkMenu. The two ...Inv methods delay InStoryByTM and ToBeContinue
 * by one second through Unity's Invoke. ToBeContinue shows a warning popup, GMToMainMenu replaces
 * the game and back-to-main menus with the main menu, and StoryMove resets movement values in
 * InStory. All shared state lives in the PlayerData, UIPrefab, TalkStr and InStory components
 * fetched from PD, UD and OD.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class OtherMenu : MonoBehaviour
{
    /// <summary>
    /// Each if reads Story again after earlier blocks may have changed it, so the blocks are not
    /// exclusive by construction. At most one fires per call only because no value written here
    /// (102, 201, 204 and so on) equals a value tested further down. Keep that true when adding
    /// stages, or one call will advance twice and open two story menus. A value not listed, such as
    /// 102, opens nothing and only closes the talk menu.
    /// </summary>
    public void InStoryByTM()
    {
        // Example: Story 101 becomes 102, NowStrG is set to 0, and one GameStoryMenu is created as
        // a child of "1". GameObject.Find only returns active objects, so an active object named
        // "1" must exist before .transform is read.
        if (PD.GetComponent<PlayerData>().Story == 101)
        {
            PD.GetComponent<PlayerData>().Story = 102;
            // NowStrG is reset before Instantiate, so it is already 0 when the new menu instance
            // exists and its Awake runs.
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 103)
        {
            // This transition jumps to the next hundred: 103 goes to 201, not to 104. Later stages
            // do the same, for example 216 stays in its hundred while 301 starts the next one.
            PD.GetComponent<PlayerData>().Story = 201;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 203)
        {
            PD.GetComponent<PlayerData>().Story = 204;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 206)
        {
            PD.GetComponent<PlayerData>().Story = 207;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 208)
        {
            PD.GetComponent<PlayerData>().Story = 209;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 210)
        {
            PD.GetComponent<PlayerData>().Story = 211;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 212)
        {
            PD.GetComponent<PlayerData>().Story = 213;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 214)
        {
            PD.GetComponent<PlayerData>().Story = 215;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 216)
        {
            PD.GetComponent<PlayerData>().Story = 217;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 301)
        {
            PD.GetComponent<PlayerData>().Story = 302;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 303)
        {
            PD.GetComponent<PlayerData>().Story = 304;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 305)
        {
            PD.GetComponent<PlayerData>().Story = 306;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 308)
        {
            // Story 308 opens the story menu without changing Story. Calling again while Story is
            // still 308 opens another story menu.
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 309)
        {
            PD.GetComponent<PlayerData>().Story = 310;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 311)
        {
            PD.GetComponent<PlayerData>().Story = 312;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 314)
        {
            PD.GetComponent<PlayerData>().Story = 315;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 401)
        {
            PD.GetComponent<PlayerData>().Story = 402;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 403)
        {
            PD.GetComponent<PlayerData>().Story = 404;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 501)
        {
            PD.GetComponent<PlayerData>().Story = 502;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 503)
        {
            PD.GetComponent<PlayerData>().Story = 504;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 506)
        {
            PD.GetComponent<PlayerData>().Story = 507;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 509)
        {
            PD.GetComponent<PlayerData>().Story = 510;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 511)
        {
            PD.GetComponent<PlayerData>().Story = 512;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 513)
        {
            PD.GetComponent<PlayerData>().Story = 514;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 601)
        {
            PD.GetComponent<PlayerData>().Story = 602;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 605)
        {
            PD.GetComponent<PlayerData>().Story = 606;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 607)
        {
            PD.GetComponent<PlayerData>().Story = 608;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 609)
        {
            PD.GetComponent<PlayerData>().Story = 610;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 611)
        {
            PD.GetComponent<PlayerData>().Story = 612;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 616)
        {
            PD.GetComponent<PlayerData>().Story = 617;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 703)
        {
            PD.GetComponent<PlayerData>().Story = 704;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 705)
        {
            PD.GetComponent<PlayerData>().Story = 706;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 707)
        {
            PD.GetComponent<PlayerData>().Story = 708;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 709)
        {
            PD.GetComponent<PlayerData>().Story = 710;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        if (PD.GetComponent<PlayerData>().Story == 711)
        {
            PD.GetComponent<PlayerData>().Story = 712;
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        // Like 308, Story 714 opens the menu but leaves Story unchanged, so each call with this
        // value creates another menu.
        if (PD.GetComponent<PlayerData>().Story == 714)
        {
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        // Story 720 also leaves Story unchanged and only resets NowStrG and opens the menu.
        if (PD.GetComponent<PlayerData>().Story == 720)
        {
            OD.GetComponent<TalkStr>().NowStrG = 0;
            Instantiate(UD.GetComponent<UIPrefab>().GameStoryMenu, GameObject.Find("1").transform);
        }
        // Unity names instantiated copies with a "(Clone)" suffix, so this matches a TalkMenu
        // created by Instantiate. Only the first match is destroyed, and Destroy removes it at the
        // end of the frame, after the new story menu has already been created. This step runs for
        // every Story value, including values that matched no block.
        if (GameObject.Find("TalkMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("TalkMenu(Clone)"));
        }
    }

    public void InStoryByTMInv()
    {
        // Invoke finds the method by its string name after 1 second of scaled game time. Renaming
        // InStoryByTM without updating this string stops the call without any compile error, and a
        // time scale of 0 holds it back.
        Invoke("InStoryByTM", 1);
    }

    public void ToBeContinue()
    {
        // Warning is set before Instantiate, so the message is already stored when the popup is
        // created under "1".
        OD.GetComponent<TalkStr>().Warning = "剩下剧情开发中，现在可在以开放的区域间探索";
        Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
    }

    public void ToBeContinueInv()
    {
        // This uses the same delayed call by name as InStoryByTMInv, so the string must stay equal
        // to the method name ToBeContinue.
        Invoke("ToBeContinue", 1);
    }

    public void GMToMainMenu()
    {
        // Each menu is found by its clone name and destroyed only if it is present, so a call with
        // no game menu or back-to-main menu open changes nothing for that menu.
        if(GameObject.Find("GameMenu(Clone)") != null)
        {
            Destroy(GameObject.Find("GameMenu(Clone)"));
        }
        if (GameObject.Find("BackToMain(Clone)") != null)
        {
            Destroy(GameObject.Find("BackToMain(Clone)"));
        }
        // Both the scene-placed name and the clone name are checked, so a new main menu is created
        // only when neither is active, and repeated calls do not stack main menus.
        if (GameObject.Find("MainMenu") == null && GameObject.Find("MainMenu(Clone)") == null)
        {
            Instantiate(UD.GetComponent<UIPrefab>().MainMenu, GameObject.Find("1").transform);
        }
    }

    public void StoryMove()
    {
        // Destination is copied from NP, then Area and NowStep are both set to 1. All three values
        // are written directly, with no check of their current values.
        OD.GetComponent<InStory>().Destination = OD.GetComponent<InStory>().NP;
        PD.GetComponent<PlayerData>().Area = 1;
        OD.GetComponent<InStory>().NowStep = 1;
    }
}
