using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public partial class SetGameMenu : MonoBehaviour
{
    //设置物体大小
    private void SetSizeAndColorByName()
    {
        //部分游戏内界面
        if (gameObject.name.Equals("GMBG"))
        {
            // This method sets up whichever element this script is attached to, chosen by the
            // element's exact name. Every branch is a separate if rather than else-if, so every
            // test runs, and renaming an element in the scene silently drops its layout. The first
            // SetSize argument holds the x edges as fractions of W and the second holds the y
            // edges as fractions of H. With W = 800, for example, (W * -0.55f, W * 0.55f) becomes
            // -440..440, so these backgrounds reach slightly past ±0.5 of the screen.
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            // The background is solid mid grey with alpha 1, while the content panel that follows
            // uses alpha 0.9; the ±0.55 rectangle is the outer frame that the ±0.45 by ±0.46
            // content panel sits inside.
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        // The content panel nests inside the GMBG rectangle. With W = 800 and H = 600 it spans x
        // −360..360 and y −276..276, against −440..440 and −330..330 for the background, which
        // leaves a margin on every side.
        if (gameObject.name.Equals("GMC"))
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            // Colour components are in Unity's 0–1 range, so 0.9 is a light grey, and the fourth
            // value of 0.9 makes the panel slightly see-through over the grey background.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        if (gameObject.name.Equals("GMT"))
        {
            // The header text comes from the story position each time the menu is built. It is
            // therefore current whenever the menu opens.
            gameObject.GetComponent<Text>().text = OD.GetComponent<InStory>().GetPosition();
            // The header band runs from 0.3 H to 0.45 H. With H = 600 that is y 180..270, above
            // the GMT2 body text, which stops at 0.25 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.3f, H * 0.45f));
        }
        if (gameObject.name.Equals("GMT2"))
        {
            // Only Area 1 adds the distance line. The step counts come from OD's InStory and the
            // GMS text from TalkStr each time this block runs, so a new NowStep appears the next
            // time the method is called.
            if (PD.GetComponent<PlayerData>().Area == 1)
            {
                // The distance counts the current step as well. For example, MaxStep 10 and
                // NowStep 8 show 3, and standing on the last step shows 1 rather than 0.
                gameObject.GetComponent<Text>().text = "目的地距离" + (OD.GetComponent<InStory>().MaxStep - OD.GetComponent<InStory>().NowStep + 1) + "\n\n" + OD.GetComponent<TalkStr>().GMS;
            }
            else
            {
                // Outside area 1 no distance is shown, only the story text.
                gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().StoryM;
            }
            // The body text is 0.3 H tall, from −0.05 H to 0.25 H. With H = 600 that is y
            // −30..150, which leaves a 0.05 H gap under the GMT header.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.05f, H * 0.25f));
        }
        // The GSM screen repeats the GMBG and GMC geometry under its own element names. Matching
        // is by exact name, so each screen's copy has to be edited separately to keep the screens
        // alike.
        if (gameObject.name.Equals("GSMBG"))
        {
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        if (gameObject.name.Equals("GSMC"))
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        // This block writes TalkStr.StoryContent before showing it, so laying out this element
        // also changes the stored story content as a side effect.
        if (gameObject.name.Equals("GSMT"))
        {
            // The index guard keeps a NowStrG past the end of SMS from throwing. In that case
            // StoryContent keeps whatever it held before.
            if (OD.GetComponent<TalkStr>().NowStrG < OD.GetComponent<TalkStr>().SMS.Length)
                OD.GetComponent<TalkStr>().StoryContent = OD.GetComponent<TalkStr>().SMS[OD.GetComponent<TalkStr>().NowStrG];
            // The text is set through a scene lookup by name, so it needs exactly one active
            // object called GSMT.
            GameObject.Find("GSMT").GetComponent<Text>().text = OD.GetComponent<TalkStr>().StoryContent;
            // The text box starts at the vertical centre and rises to 0.41 H, which leaves the
            // lower half for the GSMN button. With H = 600 it spans y 0..246.
            SetSize(new Vector2(W * -0.41f, W * 0.41f), new Vector2(H * 0f, H * 0.41f));
        }
        if (gameObject.name.Equals("GSMN"))
        {
            // GSMN sits in the bottom-right corner: with W = 800 and H = 600 it covers x 160..320
            // and y −270..−240. GTMN, ExitEW, ExitEA and several later buttons reuse exactly this
            // rectangle on their own screens.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("SEY"))
        {
            // SEY and SEN form a mirrored pair. SEY spans 0.05..0.1 H and SEN −0.1..−0.05 H, so
            // they sit symmetrically about the centre line with a 0.1 H gap between them, both 0.6
            // W wide.
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * 0.05f, H * 0.1f));
        }
        if (gameObject.name.Equals("SEN"))
        {
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.1f, H * -0.05f));
        }
        if (gameObject.name.Equals("GTMT"))
        {
            // Like GSMT, this fills the talk text through a global lookup by name.
            GameObject.Find("GTMT").GetComponent<Text>().text = OD.GetComponent<TalkStr>().TalkString;
            // GTMT uses the same rectangle as GSMT, 0.82 W wide and reaching from the centre line
            // up to 0.41 H.
            SetSize(new Vector2(W * -0.41f, W * 0.41f), new Vector2(H * 0f, H * 0.41f));
        }
        if (gameObject.name.Equals("GTMN"))
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("Black"))
        {
            // The overlay rectangle reaches ±0.6 W and ±0.6 H, past the ±0.55 backgrounds, so it
            // spans every other rectangle laid out here. NullPic at the end uses the same width
            // with zero height.
            SetSize(new Vector2(W * -0.6f, W * 0.6f), new Vector2(H * -0.6f, H * 0.6f));
        }
        // Unity appends "(Clone)" to the name of an instantiated copy, so the spawned overlay
        // needs its own branch to get the same full-screen size.
        if (gameObject.name.Equals("Black(Clone)"))
        {
            SetSize(new Vector2(W * -0.6f, W * 0.6f), new Vector2(H * -0.6f, H * 0.6f));
        }
        if (gameObject.name.Equals("Quest"))//任务内容板
        {
            // Quest sits in the right column directly above the Talk button. Its y range of
            // −0.15..−0.07 H ends 0.08 H above Talk's top edge at −0.17 H.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.15f, H * -0.07f));
        }
        // The nine main-menu buttons form a 3 × 3 grid. The columns are x −0.4..−0.2 W, −0.1..0.1
        // W and 0.2..0.4 W, and the rows are y −0.25..−0.17 H, −0.35..−0.27 H and −0.45..−0.37 H.
        // Walk is the top-left cell, so with W = 800 and H = 600 it covers x −320..−160 and y
        // −150..−102.
        if (gameObject.name.Equals("Walk"))//移动
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.25f, H * -0.17f));
        }
        if (gameObject.name.Equals("Explore"))//探索
        {
            // The explore button's enabled state is decided by LockButton before it is sized.
            LockButton();
            // Explore takes the centre cell of the top row, x −0.1..0.1 W, between Walk and Talk.
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.25f, H * -0.17f));
        }
        if (gameObject.name.Equals("Talk"))//交谈
        {
            // Talk completes the top row in the right column, x 0.2..0.4 W.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.25f, H * -0.17f));
        }
        // Status, Bag and Skill fill the middle row from left to right. Each cell is 0.08 H tall
        // with a 0.02 H gap below the top row's bottom edge at −0.25 H.
        if (gameObject.name.Equals("Status"))//状态
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.35f, H * -0.27f));
        }
        if (gameObject.name.Equals("Bag"))//背包
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.35f, H * -0.27f));
        }
        if (gameObject.name.Equals("Skill"))//技能
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.35f, H * -0.27f));
        }
        // MainMenu, SaveGame and LoadGame make up the bottom row, placed right, centre and left,
        // again 0.02 H below the middle row.
        if (gameObject.name.Equals("MainMenu"))//回到主菜单
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.37f));
        }
        if (gameObject.name.Equals("SaveGame"))//保存进度
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.45f, H * -0.37f));
        }
        if (gameObject.name.Equals("LoadGame"))//读取进度
        {
            // Loading save data here means the load button reflects the save slots each time the
            // menu is laid out.
            GetSaveData();
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.45f, H * -0.37f));
        }
        //背包界面
        if (gameObject.name.Equals("BDBG"))//背景
        {
            // The bag screen, type screen, status screen, send-and-take screen and weapon view all
            // repeat this ±0.55 grey background and ±0.45 by ±0.46 content pair under their own
            // names.
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        if (gameObject.name.Equals("BDC"))//内容
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        if (gameObject.name.Equals("ExitBD"))//退出
        {
            // ExitBD sits at the top right, x 0.25..0.4 W and y 0.4..0.45 H. With W = 800 and H =
            // 600 that is x 200..320 and y 240..270, the same rectangle ExitSWP uses.
            SetSize(new Vector2(W * 0.25f, W * 0.4f), new Vector2(H * 0.4f, H * 0.45f));
        }
        //类型选择界面
        if (gameObject.name.Equals("BTMBG"))//背景
        {
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        if (gameObject.name.Equals("BTMC"))//内容
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        if (gameObject.name.Equals("BTMT"))//内容
        {
            // The type screen's text takes most of the panel, from −0.2 H to 0.4 H, above the
            // choice buttons, whose top edge is at −0.3 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("BTMY"))//选择
        {
            // BTMY and BTMN mirror each other about x = 0, at −0.4..−0.1 W and 0.1..0.4 W in the
            // same row. With W = 800 each is 240 units wide with a 160-unit gap between them.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.38f, H * -0.3f));
        }
        if (gameObject.name.Equals("BTMN"))//拒绝
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.38f, H * -0.3f));
        }
        //状态界面
        if (gameObject.name.Equals("SSBG"))//背景
        {
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        if (gameObject.name.Equals("SSC"))//内容
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        if (gameObject.name.Equals("ExitSS"))//退出
        {
            // ExitSS uses the common top-right exit rectangle, x 0.2..0.4 W and y 0.35..0.4 H,
            // which ExitSB, ExitSGM and several later exit buttons share.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        // The three save slots are stacked 0.25 H apart, each 0.15 H tall: 0.15..0.3, −0.1..0.05
        // and −0.35..−0.2 H. With H = 600, slot one spans y 90..180 and slot three y −210..−120.
        if (gameObject.name.Equals("Save1"))//存档1
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.15f, H * 0.3f));
        }
        if (gameObject.name.Equals("Save2"))//存档2
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.1f, H * 0.05f));
        }
        if (gameObject.name.Equals("Save3"))//存档3
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.35f, H * -0.2f));
        }
        //送取界面
        if (gameObject.name.Equals("SBBG"))//背景
        {
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        if (gameObject.name.Equals("SBC"))//内容
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        if (gameObject.name.Equals("Weapon"))//武器
        {
            // The six category buttons form two columns, x −0.4..−0.05 W and 0.05..0.4 W, in three
            // rows 0.1 H tall at 0.2..0.3, −0.05..0.05 and −0.3..−0.2 H. Weapon, Armor and
            // SpecialGear take the left column, and Item, SpecialItem and Resource take the right.
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * 0.2f, H * 0.3f));
        }
        if (gameObject.name.Equals("Armor"))//护甲
        {
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * -0.05f, H * 0.05f));
        }
        if (gameObject.name.Equals("SpecialGear"))//特殊装备
        {
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * -0.3f, H * -0.2f));
        }
        if (gameObject.name.Equals("Item"))//物品
        {
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * 0.2f, H * 0.3f));
        }
        if (gameObject.name.Equals("SpecialItem"))//特殊物资
        {
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
        }
        if (gameObject.name.Equals("Resource"))//资源
        {
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.3f, H * -0.2f));
        }
        if (gameObject.name.Equals("ExitSB"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //特殊装备界面
        if (gameObject.name.Equals("Exoskeleton"))//外骨骼
        {
            // Exoskeleton and TokenBag are two tall buttons, 0.2 H each, above and below the
            // centre with a 0.2 H gap between them.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.3f));
        }
        if (gameObject.name.Equals("TokenBag"))//代币无码料理包
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * -0.1f));
        }
        if (gameObject.name.Equals("ExitSGM"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //武器查看界面
        if (gameObject.name.Equals("BG"))//背景
        {
            // Matching is by exact name, so any element called BG or C gets this background or
            // panel layout, whatever screen it belongs to.
            SetSize(new Vector2(W * -0.55f, W * 0.55f), new Vector2(H * -0.55f, H * 0.55f));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1f));
        }
        if (gameObject.name.Equals("C"))//内容
        {
            SetSize(new Vector2(W * -0.45f, W * 0.45f), new Vector2(H * -0.46f, H * 0.46f));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        // The weapon being viewed comes from NowWeapon on the SetGameMenu attached to OD, not from
        // this instance, so all three slot buttons react to one shared selection. Its x component
        // is cast to int before the lookup.
        if (gameObject.name.Equals("Main1"))//主手一
        {
            // Both main-hand slot buttons are disabled when the viewed weapon's equip position is
            // 1. The off-hand button uses position 2 instead.
            if (OD.GetComponent<GetWeaponAndArmor>().GetEquipPosition((int)OD.GetComponent<SetGameMenu>().NowWeapon.x) == 1) gameObject.GetComponent<Button>().interactable = false;
            else gameObject.GetComponent<Button>().interactable = true;
            // Main1, Main2 and Other3 are stacked 0.2 H apart, each 0.1 H tall: 0.15..0.25,
            // −0.05..0.05 and −0.25..−0.15 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.15f, H * 0.25f));
        }
        if (gameObject.name.Equals("Main2"))//主手二
        {
            if (OD.GetComponent<GetWeaponAndArmor>().GetEquipPosition((int)OD.GetComponent<SetGameMenu>().NowWeapon.x) == 1) gameObject.GetComponent<Button>().interactable = false;
            else gameObject.GetComponent<Button>().interactable = true;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
        }
        if (gameObject.name.Equals("Other3"))//副手
        {
            // The off-hand slot is disabled when the weapon's position code is 2.
            if (OD.GetComponent<GetWeaponAndArmor>().GetEquipPosition((int)OD.GetComponent<SetGameMenu>().NowWeapon.x) == 2) gameObject.GetComponent<Button>().interactable = false;
            else gameObject.GetComponent<Button>().interactable = true;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.25f, H * -0.15f));
        }
        if (gameObject.name.Equals("ExitSWP"))//退出
        {
            // ExitSWP repeats ExitBD's rectangle, x 0.25..0.4 W and y 0.4..0.45 H.
            SetSize(new Vector2(W * 0.25f, W * 0.4f), new Vector2(H * 0.4f, H * 0.45f));
        }
        // NowWeapon.x is compared with whole numbers directly, so a type code such as 4 matches
        // only when the stored value is exactly 4. Both components are cast to int only when they
        // are passed to the name lookup.
        if (gameObject.name.Equals("WeaponName"))//武器名
        {
            // NowWeapon.x is the weapon type code, and 0 means no weapon is being viewed. In that
            // case the label keeps its old text and is only resized.
            if (OD.GetComponent<SetGameMenu>().NowWeapon.x != 0)
            {
                // Type codes 2 and 3 each have their own bonus line. Codes 4–5, 6–7 and 8–9 share
                // a line per pair. Every other nonzero code falls through to the off-hand bonus
                // line.
                if (OD.GetComponent<SetGameMenu>().NowWeapon.x == 2)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y)
                        + "\n使用栓狙攻击时将增加30%暴击率及25%暴击伤害";
                else if (OD.GetComponent<SetGameMenu>().NowWeapon.x == 3)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y)
                        + "\n使用半自动步枪攻击时将增加30%暴击率";
                else if (OD.GetComponent<SetGameMenu>().NowWeapon.x == 4 || OD.GetComponent<SetGameMenu>().NowWeapon.x == 5)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y)
                        + "\n使用自动步枪攻击时将增加20%暴击率";
                else if (OD.GetComponent<SetGameMenu>().NowWeapon.x == 6 || OD.GetComponent<SetGameMenu>().NowWeapon.x == 7)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y)
                            + "\n使用冲锋枪攻击时必定暴击，但爆伤减少50%";
                else if (OD.GetComponent<SetGameMenu>().NowWeapon.x == 8 || OD.GetComponent<SetGameMenu>().NowWeapon.x == 9)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y)
                            + "\n使用霰弹枪攻击时将增加30%攻击力";
                else
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y)
                            + "\n使用副手类武器攻击时将增加15%闪避率";
            }
            // The name and bonus box spans 0.2..0.4 H at 0.6 W wide, at the top of the column of
            // weapon detail lines below it.
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * 0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("WeaponATK"))//武器攻击系数
        {
            // The ATK lookup takes both the type and the variant (y), while the speed and ammo
            // lookups below use only the type.
            if (OD.GetComponent<SetGameMenu>().NowWeapon.x != 0)
                gameObject.GetComponent<Text>().text = "攻击系数:" + OD.GetComponent<GetWeaponAndArmor>().GetWeaponATK((int)OD.GetComponent<SetGameMenu>().NowWeapon.x, (int)OD.GetComponent<SetGameMenu>().NowWeapon.y);
            // The ATK, SPE, AmmoType and EquipPosition lines stack downward at 0.15..0.25, 0..0.1,
            // −0.15..−0.05 and −0.3..−0.2 H, each 0.6 W wide.
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * 0.15f, H * 0.25f));
        }
        if (gameObject.name.Equals("WeaponSPE"))//武器攻击速度
        {
            if (OD.GetComponent<SetGameMenu>().NowWeapon.x != 0)
                gameObject.GetComponent<Text>().text = "攻击速度:" + OD.GetComponent<GetWeaponAndArmor>().GetWeaponSPE((int)OD.GetComponent<SetGameMenu>().NowWeapon.x);
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * 0f, H * 0.1f));
        }
        // The ammo label takes two lookups. GetAmmoType maps the weapon type code to an ammo code,
        // and GetAmmoName turns that code into the text shown after the prefix.
        if (gameObject.name.Equals("AmmoType"))//武器弹药类型
        {
            if (OD.GetComponent<SetGameMenu>().NowWeapon.x != 0)
                gameObject.GetComponent<Text>().text = "弹药类型:" + OD.GetComponent<GetWeaponAndArmor>().GetAmmoName(OD.GetComponent<GetWeaponAndArmor>().GetAmmoType((int)OD.GetComponent<SetGameMenu>().NowWeapon.x));
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.15f, H * -0.05f));
        }
        // GetEquipPosition is the same lookup that enables or disables Main1, Main2 and Other3.
        // Here GetPositionString turns its result into text, so for the same NowWeapon the label
        // and the slot buttons are driven by one value.
        if (gameObject.name.Equals("EquipPosition"))//武器装备位置
        {
            if (OD.GetComponent<SetGameMenu>().NowWeapon.x != 0)
                gameObject.GetComponent<Text>().text = "装备位置:" + OD.GetComponent<GetWeaponAndArmor>().GetPositionString(OD.GetComponent<GetWeaponAndArmor>().GetEquipPosition((int)OD.GetComponent<SetGameMenu>().NowWeapon.x));
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.3f, H * -0.2f));
        }
        if (gameObject.name.Equals("EquipAndUnequip"))//装备/卸下
        {
            // The button reads "unequip" when the open item matches any of the three equipped
            // weapon slots, and "equip" otherwise. The label object EAUT must exist in the scene.
            if (OD.GetComponent<SetGameMenu>().NowOpen == OD.GetComponent<SetGameMenu>().NowEquip1 || OD.GetComponent<SetGameMenu>().NowOpen == OD.GetComponent<SetGameMenu>().NowEquip2 || OD.GetComponent<SetGameMenu>().NowOpen == OD.GetComponent<SetGameMenu>().NowEquip3)
                GameObject.Find("EAUT").GetComponent<Text>().text = "卸下";
            else
                GameObject.Find("EAUT").gameObject.GetComponent<Text>().text = "装备";
            // EquipAndUnequip takes the left slot of the lower button row, x −0.4..−0.2 W and y
            // −0.35..−0.3 H. DropWeapon occupies the right slot of that row and ChangePositionW
            // the row below.
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.35f, H * -0.3f));
        }
        if (gameObject.name.Equals("ExitEW"))//退出
        {
            // ExitEW takes the bottom-right slot, x 0.2..0.4 W and y −0.45..−0.4 H, instead of the
            // top-right exit used by the bag screens.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        //护甲查看界面
        if (gameObject.name.Equals("ArmorName"))//护甲名
        {
            // NowArmor.x 0 means no armour is selected, so the text is left unchanged.
            if (OD.GetComponent<SetGameMenu>().NowArmor.x != 0)
                gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetArmorNameByCode((int)OD.GetComponent<SetGameMenu>().NowArmor.x, (int)OD.GetComponent<SetGameMenu>().NowArmor.y);
            // ArmorName takes the top band at 0.3..0.4 H. DEF, Point, Type and Position follow
            // below at 0.18..0.25, −0.06..0.16, −0.15..−0.08 and −0.3..−0.2 H, and the
            // bonus-attribute box is the tallest at 0.22 H.
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * 0.3f, H * 0.4f));
        }
        // Defence, like weapon attack, is looked up with both the x and y components of NowArmor,
        // each cast to int.
        if (gameObject.name.Equals("ArmorDEF"))//护甲防御力
        {
            if (OD.GetComponent<SetGameMenu>().NowArmor.x != 0)
                gameObject.GetComponent<Text>().text = "防御力:" + OD.GetComponent<GetWeaponAndArmor>().GetArmorDEF((int)OD.GetComponent<SetGameMenu>().NowArmor.x, (int)OD.GetComponent<SetGameMenu>().NowArmor.y);
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * 0.18f, H * 0.25f));
        }
        if (gameObject.name.Equals("ArmorPoint"))//护甲附加属性
        {
            // The bonus-attribute lookup also uses NowArmor.z, which the other armour fields
            // ignore.
            if (OD.GetComponent<SetGameMenu>().NowArmor.x != 0)
                gameObject.GetComponent<Text>().text = "附加属性:" + OD.GetComponent<GetWeaponAndArmor>().GetPointString(OD.GetComponent<GetWeaponAndArmor>().GetArmorPoint((int)OD.GetComponent<SetGameMenu>().NowArmor.x, (int)OD.GetComponent<SetGameMenu>().NowArmor.y, (int)OD.GetComponent<SetGameMenu>().NowArmor.z));
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.06f, H * 0.16f));
        }
        // ArmorType and ArmorPosition use only the x component, each in two steps: a numeric
        // lookup, then GetATString or GetAPString to turn that number into label text.
        if (gameObject.name.Equals("ArmorType"))//护甲类型
        {
            if (OD.GetComponent<SetGameMenu>().NowArmor.x != 0)
                gameObject.GetComponent<Text>().text = "护甲类型:" + OD.GetComponent<GetWeaponAndArmor>().GetATString(OD.GetComponent<GetWeaponAndArmor>().GetArmorType((int)OD.GetComponent<SetGameMenu>().NowArmor.x));
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.15f, H * -0.08f));
        }
        if (gameObject.name.Equals("ArmorPosition"))//护甲装备位置
        {
            if (OD.GetComponent<SetGameMenu>().NowArmor.x != 0)
                gameObject.GetComponent<Text>().text = "装备位置:" + OD.GetComponent<GetWeaponAndArmor>().GetAPString(OD.GetComponent<GetWeaponAndArmor>().GetArmorPosition((int)OD.GetComponent<SetGameMenu>().NowArmor.x));
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.3f, H * -0.2f));
        }
        if (gameObject.name.Equals("EAUA"))//装备/卸下
        {
            // This mirrors the weapon check: matching hat, body or foot slot shows "unequip".
            if (OD.GetComponent<SetGameMenu>().NowOpen2 == OD.GetComponent<SetGameMenu>().NowHat || OD.GetComponent<SetGameMenu>().NowOpen2 == OD.GetComponent<SetGameMenu>().NowBody || OD.GetComponent<SetGameMenu>().NowOpen2 == OD.GetComponent<SetGameMenu>().NowFoot)
                GameObject.Find("EAUAT").GetComponent<Text>().text = "卸下";
            else
                GameObject.Find("EAUAT").gameObject.GetComponent<Text>().text = "装备";
            // EAUA uses the same rectangle as EquipAndUnequip. DropArmor sits to its right and
            // ChangePosition below, matching the weapon view layout.
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.35f, H * -0.3f));
        }
        if (gameObject.name.Equals("DropArmor"))//丢弃
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.35f, H * -0.3f));
        }
        if (gameObject.name.Equals("ChangePosition"))//更换位置
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("DropWeapon"))//丢弃
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.35f, H * -0.3f));
        }
        if (gameObject.name.Equals("ChangePositionW"))//更换位置
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("ExitEA"))//退出
        {
            // ExitEA repeats the bottom-right exit rectangle of ExitEW.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        //丢弃物品界面
        if (gameObject.name.Equals("DAMT"))//内容
        {
            // The drop prompt text covers −0.2..0.4 H, and its two answer buttons sit in the
            // bottom row at x −0.4..−0.2 W and 0.2..0.4 W. The DWM elements that follow repeat
            // this layout exactly.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("DAMY"))//否
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("DAMN"))//是
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        //丢弃护甲
        if (gameObject.name.Equals("DWMT"))//内容
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("DWMY"))//否
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("DWMN"))//是
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        //界面
        if (gameObject.name.Equals("ExitSta"))//退出
        {
            // ExitSta uses x 0.2..0.4 W at y 0.4..0.45 H, the highest exit position, above the
            // weapon-choice rows, which start at 0.37 H.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.4f, H * 0.45f));
        }
        if (gameObject.name.Equals("NoWeapon"))//无武器
        {
            // The four weapon-choice buttons form a 2 × 2 grid with columns −0.4..−0.1 W and
            // 0.1..0.4 W and rows 0.32..0.37 H and 0.22..0.27 H. NoWeapon and MainWeapon1 share
            // the top row, and MainWeapon2 and OtherWeapon the bottom row.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.32f, H * 0.37f));
        }
        if (gameObject.name.Equals("MainWeapon1"))//主手武器一
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.32f, H * 0.37f));
        }
        if (gameObject.name.Equals("MainWeapon2"))//主手武器二
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.22f, H * 0.27f));
        }
        if (gameObject.name.Equals("OtherWeapon"))//副手
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.22f, H * 0.27f));
        }
        if (gameObject.name.Equals("HP"))//生命值
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.1f, H * 0.2f));
            // The status HP line shows raw HP over MaxHP, while the battle line PHP subtracts
            // BlackBlood from the maximum. For example, HP 80, MaxHP 100 and BlackBlood 20 read
            // 80/100 here and 80/80 in battle.
            gameObject.GetComponent<Text>().text = "生命值:" + PD.GetComponent<PlayerData>().HP + "/" + PD.GetComponent<PlayerData>().MaxHP;
        }
        // HP and SP form the top stat row at 0.1..0.2 H, with HP on the left and SP on the right.
        if (gameObject.name.Equals("SP"))//技能值
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.1f, H * 0.2f));
            // This label shows MaxSP, not the current SP.
            gameObject.GetComponent<Text>().text = "技能值:" + PD.GetComponent<PlayerData>().MaxSP;
        }
        if (gameObject.name.Equals("ATK"))//攻击力
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.05f, H * 0.05f));
            // ATK, CRI, CRIDMG and DOD all fill their text through SetStatusText instead of
            // inline.
            SetStatusText();
        }
        // The stat labels sit in two columns, −0.4..−0.1 W and 0.1..0.4 W, in three rows at
        // −0.05..0.05, −0.2..−0.1 and −0.35..−0.25 H: ATK and DEF, then SPE and CRI, then DOD and
        // CRIDMG.
        if (gameObject.name.Equals("DEF"))//防御力
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
            // DEF and SPE are written inline from PlayerData, while their row partners are filled
            // through SetStatusText.
            gameObject.GetComponent<Text>().text = "防御力:" + PD.GetComponent<PlayerData>().DEF;
        }
        if (gameObject.name.Equals("SPE"))//行动速度
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.2f, H * -0.1f));
            gameObject.GetComponent<Text>().text = "行动速度:" + PD.GetComponent<PlayerData>().SPE;
        }
        if (gameObject.name.Equals("CRI"))//暴击率
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.2f, H * -0.1f));
            SetStatusText();
        }
        if (gameObject.name.Equals("CRIDMG"))//暴击伤害
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.35f, H * -0.25f));
            SetStatusText();
        }
        if (gameObject.name.Equals("DOD"))//闪避率
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.35f, H * -0.25f));
            SetStatusText();
        }
        if (gameObject.name.Equals("EXP"))//等级/经验值/距离下次升级还差
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.45f, H * -0.38f));
            // The experience line spans the full 0.8 W at the bottom, −0.45..−0.38 H. It puts the
            // level on one line and EXP/NextLevel on the next, so Level 3, EXP 40 and NextLevel
            // 100 give a second line of 经验值:40/100.
            gameObject.GetComponent<Text>().text = "等级:" + PD.GetComponent<PlayerData>().Level + "\n经验值:" + PD.GetComponent<PlayerData>().EXP + "/" + PD.GetComponent<PlayerData>().NextLevel;
        }
        //武器界面0
        if (gameObject.name.Equals("NWT"))//无武器
        {
            // NowChose selects which of the four weapon states is marked "selected": 0 none, 1
            // main one, 2 main two, 3 off-hand.
            if (OD.GetComponent<SetGameMenu>().NowChose == 0)
                gameObject.GetComponent<Text>().text = "已选择:无武器";
            else
                gameObject.GetComponent<Text>().text = "无武器时";
        }
        // NWT, MWT1, MWT2 and OWT only set text and button states. None of them calls SetSize, so
        // their rectangles stay as they are in the scene.
        if (gameObject.name.Equals("MWT1"))//1武器
        {
            // An empty slot (code 0) disables the matching weapon button. This is done by name
            // lookup, so the button and its label must both be active.
            if (OD.GetComponent<SetGameMenu>().NowEquip1 == 0)
            {
                // An empty slot gets its own label and skips the NowChose test, so a NowChose of 1
                // still reads 无主手一 when slot one holds nothing.
                gameObject.GetComponent<Text>().text = "无主手一";
                GameObject.Find("MainWeapon1").gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // The label marks the slot as chosen only when NowChose is 1. The button is
                // enabled either way, because this branch is reached only when the slot holds a
                // weapon.
                if (OD.GetComponent<SetGameMenu>().NowChose == 1)
                    gameObject.GetComponent<Text>().text = "已选择:主手一";
                else
                    gameObject.GetComponent<Text>().text = "主手一时";
                GameObject.Find("MainWeapon1").gameObject.GetComponent<Button>().interactable = true;
            }
        }
        // MWT2 repeats the MWT1 logic for NowEquip2, NowChose 2 and the MainWeapon2 button.
        if (gameObject.name.Equals("MWT2"))//2武器
        {
            if (OD.GetComponent<SetGameMenu>().NowEquip2 == 0)
            {
                gameObject.GetComponent<Text>().text = "无主手二";
                GameObject.Find("MainWeapon2").gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                if (OD.GetComponent<SetGameMenu>().NowChose == 2)
                    gameObject.GetComponent<Text>().text = "已选择:主手二";
                else
                    gameObject.GetComponent<Text>().text = "主手二时";
                GameObject.Find("MainWeapon2").gameObject.GetComponent<Button>().interactable = true;
            }
        }
        // OWT repeats it for the off-hand: NowEquip3, NowChose 3 and the OtherWeapon button.
        if (gameObject.name.Equals("OWT"))//3武器
        {
            if (OD.GetComponent<SetGameMenu>().NowEquip3 == 0)
            {
                gameObject.GetComponent<Text>().text = "无副手";
                GameObject.Find("OtherWeapon").gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                if (OD.GetComponent<SetGameMenu>().NowChose == 3)
                    gameObject.GetComponent<Text>().text = "已选择:副手";
                else
                    gameObject.GetComponent<Text>().text = "副手时";
                GameObject.Find("OtherWeapon").gameObject.GetComponent<Button>().interactable = true;
            }
        }
        //天赋界面
        if (gameObject.name.Equals("ExitSM"))//退出
        {
            // The talent screen's exit uses the high top-right slot at y 0.4..0.45 H.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.4f, H * 0.45f));
        }
        if (gameObject.name.Equals("Mercenary"))//雇佣兵按钮
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.15f, H * 0.3f));
            // Story progress gates the talent trees: 204 for the first, 306 for the second and 508
            // for the third. Below a threshold the name is masked with "???" and the button is
            // disabled.
            if (PD.GetComponent<PlayerData>().Story < 204)
            {
                // The masked name is written to the MeT label by name, so MeT must be active. The
                // button whose state changes is this object itself.
                GameObject.Find("MeT").GetComponent<Text>().text = "???";
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                GameObject.Find("MeT").GetComponent<Text>().text = "雇佣兵";
                gameObject.GetComponent<Button>().interactable = true;
            }
        }
        // Assassin follows the Mercenary pattern with threshold 306 and label AsT. For example,
        // Story 305 shows ??? and disables the button, while Story 306 shows the name and enables
        // it.
        if (gameObject.name.Equals("Assassin"))//暗杀者按钮
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.1f, H * 0.05f));
            if (PD.GetComponent<PlayerData>().Story < 306)
            {
                GameObject.Find("AsT").GetComponent<Text>().text = "???";
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                GameObject.Find("AsT").GetComponent<Text>().text = "暗杀者";
                gameObject.GetComponent<Button>().interactable = true;
            }
        }
        if (gameObject.name.Equals("Warrior"))//狂战士按钮
        {
            // Warrior's label is handled by its own WarT branch, unlike the other two trees whose
            // labels are set from the button branch.
            if (PD.GetComponent<PlayerData>().Story < 508)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // The three talent buttons are 0.15 H tall and 0.25 H apart: 0.15..0.3, −0.1..0.05 and
            // −0.35..−0.2 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.35f, H * -0.2f));
        }
        // WarT tests the same Story threshold of 508 as Warrior, so label and button switch
        // together as long as both elements are refreshed.
        if (gameObject.name.Equals("WarT"))//狂战士按钮文字
        {
            if (PD.GetComponent<PlayerData>().Story < 508)
            {
                GetComponent<Text>().text = "???";
            }
            else
            {
                GetComponent<Text>().text = "狂战士";
            }
        }
        //雇佣兵界面
        if (gameObject.name.Equals("UseMercenary"))//启用雇佣兵
        {
            // The talent pages share a bottom row at −0.4..−0.35 H: the Use button on the left,
            // Reset in the centre at ±0.1 W and ExitMS on the right.
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.4f, H * -0.35f));
            // NowSect is the active talent tree (1, 2 or 3, with 0 meaning none). The button for
            // the tree that is already active is disabled and shows "enabled".
            if (OD.GetComponent<SetGameMenu>().NowSect != 1)
            {
                // UsT is looked up by name and rewritten on every pass, so its label follows
                // NowSect, whichever tree was switched on last.
                GameObject.Find("UsT").GetComponent<Text>().text = "启用";
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                GameObject.Find("UsT").GetComponent<Text>().text = "已启用";
                gameObject.GetComponent<Button>().interactable = false;
            }
        }
        if (gameObject.name.Equals("ResetMercenary"))//重置
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //暗杀者界面
        if (gameObject.name.Equals("UseAssassin"))//启用暗杀者
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.4f, H * -0.35f));
            // UseAssassin repeats the pattern for tree 2 with label UsAT. With NowSect 2 it reads
            // 已启用 and is disabled; with NowSect 0, 1 or 3 it reads 启用 and is enabled.
            if (OD.GetComponent<SetGameMenu>().NowSect != 2)
            {
                GameObject.Find("UsAT").GetComponent<Text>().text = "启用";
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                GameObject.Find("UsAT").GetComponent<Text>().text = "已启用";
                gameObject.GetComponent<Button>().interactable = false;
            }
        }
        if (gameObject.name.Equals("ResetAssassin"))//重置
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //狂战士界面
        if (gameObject.name.Equals("UseWarrior"))//启用狂战士
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.4f, H * -0.35f));
            // UseWarrior does the same for tree 3 with label UsWT.
            if (OD.GetComponent<SetGameMenu>().NowSect != 3)
            {
                GameObject.Find("UsWT").GetComponent<Text>().text = "启用";
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                GameObject.Find("UsWT").GetComponent<Text>().text = "已启用";
                gameObject.GetComponent<Button>().interactable = false;
            }
        }
        if (gameObject.name.Equals("ResetWarrior"))//重置
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("ExitMS"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //雇佣兵技能界面
        if (gameObject.name.Equals("MercenarySkillPoint"))//雇佣兵属性值
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.4f));
            // The point line shows remaining over total as MeLeft/MeMax. For example, 3 left of 10
            // reads 天赋点数:3/10 under the tree name.
            gameObject.GetComponent<Text>().text = "雇佣兵\n\n天赋点数:" + PD.GetComponent<PlayerData>().MeLeft + "/" + PD.GetComponent<PlayerData>().MeMax;
        }
        if (gameObject.name.Equals("ISeeU"))//战术攻坚
        {
            // The five skill buttons and the Token button form a 2 × 3 grid with columns
            // −0.4..−0.1 W and 0.1..0.4 W and rows 0.05..0.15, −0.1..0 and −0.25..−0.15 H. Each
            // button's label is a separate object found by name, such as IST here, so that label
            // must be active when this runs.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.05f, H * 0.15f));
            // Each label shows the skill name, a line break and the level over the cap of 5, read
            // in order from PlayerData's MeS1 to MeS5.
            GameObject.Find("IST").gameObject.GetComponent<Text>().text = "战术攻坚\n技能等级:" + PD.GetComponent<PlayerData>().MeS1 + "/5";
        }
        if (gameObject.name.Equals("Step"))//全副武装
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.05f, H * 0.15f));
            GameObject.Find("StT").gameObject.GetComponent<Text>().text = "全副武装\n技能等级:" + PD.GetComponent<PlayerData>().MeS2 + "/5";
        }
        if (gameObject.name.Equals("BestGear"))//雇佣兵的挚友
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.1f, H * 0f));
            GameObject.Find("BeT").gameObject.GetComponent<Text>().text = "雇佣兵的挚友\n技能等级:" + PD.GetComponent<PlayerData>().MeS3 + "/5";
        }
        if (gameObject.name.Equals("AimMaster"))//战斗分析
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.1f, H * 0f));
            GameObject.Find("AiT").gameObject.GetComponent<Text>().text = "战斗分析\n技能等级:" + PD.GetComponent<PlayerData>().MeS4 + "/5";
        }
        if (gameObject.name.Equals("ChargeAmmo"))//紧急回避
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.25f, H * -0.15f));
            GameObject.Find("ChT").gameObject.GetComponent<Text>().text = "紧急回避\n技能等级:" + PD.GetComponent<PlayerData>().MeS5 + "/5";
        }
        if (gameObject.name.Equals("Token"))//专精挑选界面按钮
        {
            // The Token label follows NowSelectSect, the tree being viewed, not NowSect, the
            // active tree, so it shows each tree's own choice from TokenMe, TokenAs or TokenWa. A
            // NowSelectSect outside 1–3 leaves ToT unchanged.
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.25f, H * -0.15f));
            // GetMST is called with 1 as its first argument for all three trees. Only the chosen
            // mastery index differs. A token of 0 shows "no mastery enabled".
            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                if (OD.GetComponent<SetGameMenu>().TokenMe == 0)
                {
                    GameObject.Find("ToT").GetComponent<Text>().text = "未启用专精";
                }
                else
                {
                    GameObject.Find("ToT").GetComponent<Text>().text = GetMST(1, OD.GetComponent<SetGameMenu>().TokenMe);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == 0)
                {
                    GameObject.Find("ToT").GetComponent<Text>().text = "未启用专精";
                }
                else
                {
                    GameObject.Find("ToT").GetComponent<Text>().text = GetMST(1, OD.GetComponent<SetGameMenu>().TokenAs);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == 0)
                {
                    GameObject.Find("ToT").GetComponent<Text>().text = "未启用专精";
                }
                else
                {
                    GameObject.Find("ToT").GetComponent<Text>().text = GetMST(1, OD.GetComponent<SetGameMenu>().TokenWa);
                }
            }
        }
        //暗杀者技能界面
        if (gameObject.name.Equals("ExitAsS"))//退出
        {
            // The assassin skill page's exit sits on the bottom row at the right, x 0.2..0.4 W and
            // y −0.4..−0.35 H.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("AssassinSkillPoint"))//暗杀者属性值
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.4f));
            // Assassin points come from AsLeft and AsMax, shown as left over total.
            gameObject.GetComponent<Text>().text = "暗杀者\n\n天赋点数:" + PD.GetComponent<PlayerData>().AsLeft + "/" + PD.GetComponent<PlayerData>().AsMax;
        }
        if (gameObject.name.Equals("Execution"))//死亡宣告
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.05f, H * 0.15f));
            // The five assassin skills use the same grid cells as the mercenary skills. Their
            // labels ExT, SteT, BeAsT, SnT and EmT show AsS1 to AsS5.
            GameObject.Find("ExT").gameObject.GetComponent<Text>().text = "死亡宣告\n技能等级:" + PD.GetComponent<PlayerData>().AsS1 + "/5";
        }
        if (gameObject.name.Equals("Steath"))//隐藏踪迹
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.05f, H * 0.15f));
            GameObject.Find("SteT").gameObject.GetComponent<Text>().text = "隐藏踪迹\n技能等级:" + PD.GetComponent<PlayerData>().AsS2 + "/5";
        }
        if (gameObject.name.Equals("BestGearAs"))//暗杀者的利刃
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.1f, H * 0f));
            GameObject.Find("BeAsT").gameObject.GetComponent<Text>().text = "暗杀者的利刃\n技能等级:" + PD.GetComponent<PlayerData>().AsS3 + "/5";
        }
        if (gameObject.name.Equals("Sniping"))//先手必胜
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.1f, H * 0f));
            GameObject.Find("SnT").gameObject.GetComponent<Text>().text = "先手必胜\n技能等级:" + PD.GetComponent<PlayerData>().AsS4 + "/5";
        }
        if (gameObject.name.Equals("EmergencyRecovery"))//紧急恢复
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.25f, H * -0.15f));
            GameObject.Find("EmT").gameObject.GetComponent<Text>().text = "紧急恢复\n技能等级:" + PD.GetComponent<PlayerData>().AsS5 + "/5";
        }
        //狂战士技能界面
        if (gameObject.name.Equals("ExitWaS"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("WarriorSkillPoint"))//狂战士属性值
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.4f));
            // Warrior points come from WaLeft and WaMax in the same left-over-total form.
            gameObject.GetComponent<Text>().text = "狂战士\n\n天赋点数:" + PD.GetComponent<PlayerData>().WaLeft + "/" + PD.GetComponent<PlayerData>().WaMax;
        }
        if (gameObject.name.Equals("Fury"))//狂暴
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.05f, H * 0.15f));
            // The warrior skills fill the same cells with labels FuT, HeT, BeWaT, BlT and TeT,
            // which show WaS1 to WaS5.
            GameObject.Find("FuT").gameObject.GetComponent<Text>().text = "狂暴\n技能等级:" + PD.GetComponent<PlayerData>().WaS1 + "/5";
        }
        if (gameObject.name.Equals("Hedgehog"))//亡命之徒
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.05f, H * 0.15f));
            GameObject.Find("HeT").gameObject.GetComponent<Text>().text = "亡命之徒\n技能等级:" + PD.GetComponent<PlayerData>().WaS2 + "/5";
        }
        if (gameObject.name.Equals("BestGearWa"))//狂战士的武具
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.1f, H * 0f));
            GameObject.Find("BeWaT").gameObject.GetComponent<Text>().text = "狂战士的武具\n技能等级:" + PD.GetComponent<PlayerData>().WaS3 + "/5";
        }
        if (gameObject.name.Equals("Bloodthirsty"))//嗜血
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.1f, H * 0f));
            GameObject.Find("BlT").gameObject.GetComponent<Text>().text = "嗜血\n技能等级:" + PD.GetComponent<PlayerData>().WaS4 + "/5";
        }
        if (gameObject.name.Equals("Tearing"))//撕裂
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.25f, H * -0.15f));
            GameObject.Find("TeT").gameObject.GetComponent<Text>().text = "撕裂\n技能等级:" + PD.GetComponent<PlayerData>().WaS5 + "/5";
        }
        //技能详细界面
        if (gameObject.name.Equals("ExitSD"))//退出
        {
            // ExitSD sits on the bottom row at the right, opposite SLUP on the left, both at
            // −0.4..−0.35 H.
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("SkillText"))//说明
        {
            // The description fills −0.3..0.4 H, above the level-up row at −0.4..−0.35 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.4f));
            // The detail text comes from NowSkill on the component held by OD, not from this
            // instance.
            gameObject.GetComponent<Text>().text = GetSkillText(OD.GetComponent<SetGameMenu>().NowSkill);
        }
        if (gameObject.name.Equals("SLUP"))//升级按钮
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
            // Skill levels cap at 5, matching the "/5" shown on the talent labels.
            if (OD.GetComponent<SetGameMenu>().SkillLevel < 5)
            {
                // The SLUPT label and the button state are set in the same branch, so 已满级 and the
                // disabled state always appear together.
                GameObject.Find("SLUPT").GetComponent<Text>().text = "升级";
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                GameObject.Find("SLUPT").GetComponent<Text>().text = "已满级";
                gameObject.GetComponent<Button>().interactable = false;
            }
        }
        //专精切换界面
        if (gameObject.name.Equals("UST"))//提示内容
        {
            // The prompt box covers ±0.3 H in the middle, and USY and USN sit in the row below at
            // −0.4..−0.35 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.3f));
            // The prompt costs 10 supplies to switch trees, but the first activation from NowSect
            // 0 is free. When the selected tree is already active, neither branch runs and the old
            // text remains.
            if (OD.GetComponent<SetGameMenu>().NowSect == 0)
            {
                gameObject.GetComponent<Text>().text = "第一次启用天赋无任何消耗，但之后切换其他天赋将消耗10份物资，确认要启用此天赋吗。";
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect != OD.GetComponent<SetGameMenu>().NowSelectSect)
            {
                gameObject.GetComponent<Text>().text = "切换天赋将消耗10份物资，确认要启用此天赋吗。";
            }
        }
        // USY follows the same three cases as UST. With NowSect 0 it is always offered, and with
        // another tree active it depends on Food. When NowSect equals NowSelectSect no branch
        // runs, so the button keeps its previous label and state.
        if (gameObject.name.Equals("USY"))//切换按钮
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
            if (OD.GetComponent<SetGameMenu>().NowSect == 0)
            {
                GameObject.Find("USYT").GetComponent<Text>().text = "启用";
                gameObject.GetComponent<Button>().interactable = true;
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect != OD.GetComponent<SetGameMenu>().NowSelectSect)
            {
                // Switching is allowed only while Food is at least 10, the same amount the prompt
                // quotes.
                if (PD.GetComponent<Bag>().Food >= 10)
                {
                    // For example, Food 10 enables switching, while Food 9 shows 物资不足 and disables
                    // the button.
                    GameObject.Find("USYT").GetComponent<Text>().text = "启用";
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    GameObject.Find("USYT").GetComponent<Text>().text = "物资不足";
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
        }
        if (gameObject.name.Equals("USN"))//取消按钮
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //剧情对话界面
        if (gameObject.name.Equals("T1"))//对话栏一
        {
            // The five talk rows page through ten NPC slots. Page 1 shows T1–T5 and any other page
            // shows T6–T10, so a third page would repeat the second. A slot value of 0 disables
            // its row.
            if (OD.GetComponent<InStory>().NPCNowPage == 1)
            {
                // The row's label is written before the empty test, so an empty slot still passes
                // 0 to GetNPCName, and whatever that returns appears on the disabled button.
                GameObject.Find("T1T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T1);
                if (OD.GetComponent<InStory>().T1 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("T1T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T6);
                if (OD.GetComponent<InStory>().T6 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // The five talk rows are 0.1 H tall and 0.15 H apart: 0.25..0.35, 0.1..0.2,
            // −0.05..0.05, −0.2..−0.1 and −0.35..−0.25 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.25f, H * 0.35f));
        }
        // T2 follows T1 with slots T2 and T7. Row n shows slot n on page 1 and slot n + 5 on any
        // other page.
        if (gameObject.name.Equals("T2"))//对话栏二
        {
            if (OD.GetComponent<InStory>().NPCNowPage == 1)
            {
                GameObject.Find("T2T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T2);
                if (OD.GetComponent<InStory>().T2 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("T2T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T7);
                if (OD.GetComponent<InStory>().T7 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.2f));
        }
        // T3 shows slot T3 on page 1 and T8 otherwise, writing label T3T.
        if (gameObject.name.Equals("T3"))//对话栏三
        {
            if (OD.GetComponent<InStory>().NPCNowPage == 1)
            {
                GameObject.Find("T3T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T3);
                if (OD.GetComponent<InStory>().T3 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("T3T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T8);
                if (OD.GetComponent<InStory>().T8 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
        }
        // T4 shows slot T4 on page 1 and T9 otherwise, writing label T4T.
        if (gameObject.name.Equals("T4"))//对话栏四
        {
            if (OD.GetComponent<InStory>().NPCNowPage == 1)
            {
                GameObject.Find("T4T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T4);
                if (OD.GetComponent<InStory>().T4 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("T4T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T9);
                if (OD.GetComponent<InStory>().T9 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * -0.1f));
        }
        // T5 shows slot T5 on page 1 and T10, the last slot, otherwise.
        if (gameObject.name.Equals("T5"))//对话栏五
        {
            if (OD.GetComponent<InStory>().NPCNowPage == 1)
            {
                GameObject.Find("T5T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T5);
                if (OD.GetComponent<InStory>().T5 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("T5T").GetComponent<Text>().text = OD.GetComponent<InStory>().GetNPCName((int)OD.GetComponent<InStory>().T10);
                if (OD.GetComponent<InStory>().T10 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.35f, H * -0.25f));
        }
        if (gameObject.name.Equals("TMPD"))//上一页
        {
            // Previous is disabled on page 1. Next is disabled once the page reaches NPCMaxPage.
            if (OD.GetComponent<InStory>().NPCNowPage == 1)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // The talk paging row puts TMPD on the left at −0.4..−0.1 W and TMPU on the right at
            // 0.1..0.4 W, both at −0.45..−0.4 H.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("TMPU"))//下一页
        {
            // With NPCMaxPage 1, both TMPU and TMPD are disabled on page 1, so no paging is
            // offered. The >= test also disables next if the page ever goes past the maximum.
            if (OD.GetComponent<InStory>().NPCNowPage >= OD.GetComponent<InStory>().NPCMaxPage)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("ExitTM"))//退出
        {
            // ExitTM sits at the top right at 0.38..0.43 H, above the first talk row, which starts
            // at 0.35 H.
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.38f, H * 0.43f));
        }
        //目的地段选择界面
        if (gameObject.name.Equals("D1"))//段落选择一
        {
            // The destination rows work the same way: page 1 maps rows to areas 2–6 and the other
            // page to areas 7–11. A destination value of 0 disables the row. The row for the
            // player's current Area is also disabled and prefixed with "current position".
            if (OD.GetComponent<InStory>().DestinationNowPage == 1)
            {
                GameObject.Find("D1T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS1;
                // The empty test comes first, so a destination value of 0 disables the row even
                // when Area matches, and the 当前位置 prefix is then not added.
                if (OD.GetComponent<InStory>().D1 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 2)
                {
                    // For the current area the label is rewritten with the prefix on its own line,
                    // so Area 2 on page 1 gives 当前位置: with DS1 below it.
                    GameObject.Find("D1T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS1;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("D1T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS6;
                if (OD.GetComponent<InStory>().D6 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 7)
                {
                    GameObject.Find("D1T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS6;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // The destination rows use the same five row positions as the talk rows.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.25f, H * 0.35f));
        }
        // D2 maps to areas 3 and 8. In general, row n on page 1 matches Area n + 1 and on other
        // pages Area n + 6.
        if (gameObject.name.Equals("D2"))//段落选择二
        {
            if (OD.GetComponent<InStory>().DestinationNowPage == 1)
            {
                GameObject.Find("D2T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS2;
                if (OD.GetComponent<InStory>().D2 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 3)
                {
                    GameObject.Find("D2T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS2;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("D2T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS7;
                if (OD.GetComponent<InStory>().D7 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 8)
                {
                    GameObject.Find("D2T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS7;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.2f));
        }
        // D3 maps to areas 4 and 9, with label D3T.
        if (gameObject.name.Equals("D3"))//段落选择三
        {
            if (OD.GetComponent<InStory>().DestinationNowPage == 1)
            {
                GameObject.Find("D3T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS3;
                if (OD.GetComponent<InStory>().D3 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 4)
                {
                    GameObject.Find("D3T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS3;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("D3T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS8;
                if (OD.GetComponent<InStory>().D8 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 9)
                {
                    GameObject.Find("D3T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS8;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
        }
        // D4 maps to areas 5 and 10, with label D4T.
        if (gameObject.name.Equals("D4"))//段落选择四
        {
            if (OD.GetComponent<InStory>().DestinationNowPage == 1)
            {
                GameObject.Find("D4T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS4;
                if (OD.GetComponent<InStory>().D4 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 5)
                {
                    GameObject.Find("D4T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS4;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("D4T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS9;
                if (OD.GetComponent<InStory>().D9 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 10)
                {
                    GameObject.Find("D4T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS9;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * -0.1f));
        }
        // D5 maps to areas 6 and 11, with label D5T.
        if (gameObject.name.Equals("D5"))//段落选择五
        {
            if (OD.GetComponent<InStory>().DestinationNowPage == 1)
            {
                GameObject.Find("D5T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS5;
                if (OD.GetComponent<InStory>().D5 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 6)
                {
                    GameObject.Find("D5T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS5;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                GameObject.Find("D5T").GetComponent<Text>().text = OD.GetComponent<InStory>().DS10;
                if (OD.GetComponent<InStory>().D10 == 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (PD.GetComponent<PlayerData>().Area == 11)
                {
                    GameObject.Find("D5T").GetComponent<Text>().text = "当前位置:\n" + OD.GetComponent<InStory>().DS10;
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.35f, H * -0.25f));
        }
        if (gameObject.name.Equals("DMPD"))//上一页
        {
            if (OD.GetComponent<InStory>().DestinationNowPage == 1)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // The destination paging row fits three buttons: DMPD at −0.43..−0.25 W, DSp in the
            // middle at ±0.2 W and DMPU at 0.25..0.43 W, with 0.05 W gaps.
            SetSize(new Vector2(W * -0.43f, W * -0.25f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("DSp"))//预测移动后剩余步数
        {
            // The step-prediction button follows CanNP from the story component.
            if (OD.GetComponent<InStory>().CanNP)
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            SetSize(new Vector2(W * -0.2f, W * 0.2f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("DMPU"))//下一页
        {
            // DMPU mirrors TMPU, comparing DestinationNowPage with DestinationMaxPage.
            if (OD.GetComponent<InStory>().DestinationNowPage >= OD.GetComponent<InStory>().DestinationMaxPage)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * 0.25f, W * 0.43f), new Vector2(H * -0.45f, H * -0.4f));
        }
        if (gameObject.name.Equals("ExitDM"))//退出
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.38f, H * 0.43f));
        }
        //探索点移动界面
        if (gameObject.name.Equals("NextPosition"))//下一个位置
        {
            // Moving to the next point is allowed only while CanWalk is set. Walking around has no
            // such check.
            if (!OD.GetComponent<InStory>().CanWalk)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // NextPosition and WalkAround are two large buttons, 0.2 H tall, above and below the
            // centre line at 0.05..0.25 and −0.25..−0.05 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.05f, H * 0.25f));
        }
        if (gameObject.name.Equals("WalkAround"))//随便走走
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.25f, H * -0.05f));
        }
        if (gameObject.name.Equals("ExitWaM"))//退出
        {
            // ExitWaM uses the same top-right rectangle as ExitTM and ExitDM, x 0.1..0.4 W and y
            // 0.38..0.43 H.
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.38f, H * 0.43f));
        }
        //商店界面
        if (gameObject.name.Equals("Type1"))//第二列标题
        {
            // Type1, Type2 and Sell stack three 0.1 H rows at 0.2..0.3, −0.05..0.05 and −0.3..−0.2
            // H. WSto, ASto and ISto reuse these three rows on their own screen.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.3f));
            // Shop 1 sells items and trade goods, while shops 2 and 3 both use weapon and armour
            // headings. Any other shop number leaves the headings unchanged.
            if (OD.GetComponent<InStory>().NowShop == 1)
                GameObject.Find("TT1").GetComponent<Text>().text = "道具";
            else if (OD.GetComponent<InStory>().NowShop == 2)
                GameObject.Find("TT1").GetComponent<Text>().text = "武器";
            else if (OD.GetComponent<InStory>().NowShop == 3)
                GameObject.Find("TT1").GetComponent<Text>().text = "武器";
        }
        if (gameObject.name.Equals("Type2"))//第三列标题
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
            // Type2 follows NowShop the same way, writing the TT2 label.
            if (OD.GetComponent<InStory>().NowShop == 1)
                GameObject.Find("TT2").GetComponent<Text>().text = "交易品";
            else if (OD.GetComponent<InStory>().NowShop == 2)
                GameObject.Find("TT2").GetComponent<Text>().text = "防具";
            else if (OD.GetComponent<InStory>().NowShop == 3)
                GameObject.Find("TT2").GetComponent<Text>().text = "防具";
        }
        if (gameObject.name.Equals("Sell"))//购买
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * -0.2f));
        }
        if (gameObject.name.Equals("WSto"))//武器按钮
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.3f));
        }
        if (gameObject.name.Equals("ASto"))//防具按钮
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
        }
        if (gameObject.name.Equals("ISto"))//物品按钮
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * -0.2f));
        }
        if (gameObject.name.Equals("ExitSSto"))//退出按钮
        {
            // ExitSSto and ExitST share the rectangle x 0.1..0.4 W and y 0.35..0.4 H.
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //商店退出
        if (gameObject.name.Equals("ExitST"))//退出
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //物品详细
        if (gameObject.name.Equals("ItemDetail"))//物品说明
        {
            // The detail text covers 0.1..0.4 H, above the count row at −0.22..−0.17 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.4f));
            // The item type is taken from whichever bag window currently exists. Only when neither
            // clone is present does ItemType from GoodsList decide. An ItemType other than 1 or 2
            // leaves the text as it was.
            if (GameObject.Find("ItemBag(Clone)") != null)
                gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetGoodsStr(OD.GetComponent<InStory>().GoodsCode);
            else if (GameObject.Find("SpecialItemBag(Clone)") != null)
                gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetSIStr(OD.GetComponent<InStory>().GoodsCode);
            else
            {
                // In both fallback cases the code passed in is InStory.GoodsCode. ItemType only
                // chooses between GetGoodsStr and GetSIStr.
                if (OD.GetComponent<GoodsList>().ItemType == 1)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetGoodsStr(OD.GetComponent<InStory>().GoodsCode);
                else if (OD.GetComponent<GoodsList>().ItemType == 2)
                    gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().GetSIStr(OD.GetComponent<InStory>().GoodsCode);
            }
        }
        if (gameObject.name.Equals("Count"))//需求数量
        {
            // The count row puts DEL at −0.3..−0.2 W, the Count field at ±0.15 W and ADD at
            // 0.2..0.3 W, all at −0.22..−0.17 H.
            SetSize(new Vector2(W * -0.15f, W * 0.15f), new Vector2(H * -0.22f, H * -0.17f));
            // All non-digits are removed first, so the int.Parse calls below see only digits or an
            // empty string. An empty field becomes "0".
            gameObject.GetComponent<InputField>().text = Regex.Replace(gameObject.GetComponent<InputField>().text, @"[^0-9]", "");
            // Stripping happens before the empty test, so "abc" becomes empty and then "0", and
            // "1a2" becomes "12". A digit string beyond int range still reaches int.Parse below,
            // which throws OverflowException for it.
            if (gameObject.GetComponent<InputField>().text == null || gameObject.GetComponent<InputField>().text.Equals(""))
                gameObject.GetComponent<InputField>().text = "" + 0;
            else if (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) > OD.GetComponent<InStory>().GoodsCount)
            {
                // If the count is above the available GoodsCount and any of the four sell flags is
                // set, it is capped at GoodsCount, since selling costs no supplies. When buying,
                // it is first limited by what Food can pay. For example, Food 25, price 10 and 5
                // typed gives 2.
                if (OD.GetComponent<InStory>().SellItem || OD.GetComponent<InStory>().SellSpecialItem || OD.GetComponent<InStory>().SellArmor || OD.GetComponent<InStory>().SellWeapon)
                {
                    // When selling, Food is not consulted, so typing 9 with GoodsCount 4 gives 4
                    // whatever the price.
                    gameObject.GetComponent<InputField>().text = "" + OD.GetComponent<InStory>().GoodsCount;
                }
                else if (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * OD.GetComponent<InStory>().GoodsPrice > PD.GetComponent<Bag>().Food)
                {
                    // The integer cast rounds down, so a partial unit that cannot be afforded is
                    // dropped.
                    gameObject.GetComponent<InputField>().text = "" + (int)Mathf.Min(OD.GetComponent<InStory>().GoodsCount, (int)(PD.GetComponent<Bag>().Food / OD.GetComponent<InStory>().GoodsPrice));
                }
                else
                {
                    // This is buying above GoodsCount when the typed amount is affordable. Typing
                    // 7 with GoodsCount 4, price 10 and Food 100 gives 70 > 100, which is false,
                    // so the count becomes 4.
                    gameObject.GetComponent<InputField>().text = "" + OD.GetComponent<InStory>().GoodsCount;
                }
            }
            else if (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) * OD.GetComponent<InStory>().GoodsPrice > PD.GetComponent<Bag>().Food)
            {
                // This branch handles a count already within GoodsCount that Food cannot cover.
                // Only the Food limit applies, so no Mathf.Min is needed.
                if (OD.GetComponent<InStory>().SellItem || OD.GetComponent<InStory>().SellSpecialItem || OD.GetComponent<InStory>().SellArmor || OD.GetComponent<InStory>().SellWeapon)
                {
                    // Selling costs no supplies: the typed count stays.
                }
                else
                {
                    // For example, GoodsCount 5, typed 4, price 10 and Food 25 give 40 > 25, so
                    // the count becomes 25 / 10 = 2.
                    gameObject.GetComponent<InputField>().text = "" + (int)(PD.GetComponent<Bag>().Food / OD.GetComponent<InStory>().GoodsPrice);
                }
            }
        }
        if (gameObject.name.Equals("DEL"))//减一
        {
            SetSize(new Vector2(W * -0.3f, W * -0.2f), new Vector2(H * -0.22f, H * -0.17f));
            // Minus is enabled only for a digit-only count above 0. An empty field disables it. A
            // field with non-digits keeps its previous state.
            if (GameObject.Find("Count").GetComponent<InputField>().text != null && !GameObject.Find("Count").GetComponent<InputField>().text.Equals(""))
            {
                // Once Count's block has processed the field, no non-digit remains, so this check
                // only changes the result for text that has not yet passed through that block.
                if (!Regex.IsMatch(GameObject.Find("Count").GetComponent<InputField>().text, @"[^0-9]"))
                {
                    // For example, a count of 0 disables minus and a count of 1 enables it.
                    if (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) > 0)
                        gameObject.GetComponent<Button>().interactable = true;
                    else
                        gameObject.GetComponent<Button>().interactable = false;
                }
            }
            else
                gameObject.GetComponent<Button>().interactable = false;
        }
        if (gameObject.name.Equals("ADD"))//加一
        {
            SetSize(new Vector2(W * 0.2f, W * 0.3f), new Vector2(H * -0.22f, H * -0.17f));
            // ADD uses the same outer guards as DEL: an empty field disables it, and a field with
            // non-digits keeps its previous state.
            if (GameObject.Find("Count").GetComponent<InputField>().text != null && !GameObject.Find("Count").GetComponent<InputField>().text.Equals(""))
            {
                if (!Regex.IsMatch(GameObject.Find("Count").GetComponent<InputField>().text, @"[^0-9]"))
                {
                    // Plus requires count + 1 to stay within GoodsCount. When buying, (count + 1)
                    // × price must also stay within Food. For example, count 2, price 10 and Food
                    // 25 disables it because 30 > 25.
                    if (int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) + 1 <= OD.GetComponent<InStory>().GoodsCount)
                    {
                        // When selling, only the GoodsCount limit applies. Count 3 with GoodsCount
                        // 4 enables plus, and count 4 disables it.
                        if (OD.GetComponent<InStory>().SellItem || OD.GetComponent<InStory>().SellSpecialItem || OD.GetComponent<InStory>().SellArmor || OD.GetComponent<InStory>().SellWeapon)
                        {
                            gameObject.GetComponent<Button>().interactable = true;
                        }
                        else if ((int.Parse(GameObject.Find("Count").GetComponent<InputField>().text) + 1) * OD.GetComponent<InStory>().GoodsPrice <= PD.GetComponent<Bag>().Food)
                        {
                            // For example, count 1, price 10 and Food 25 give 20 ≤ 25, so plus
                            // stays enabled.
                            gameObject.GetComponent<Button>().interactable = true;
                        }
                        else
                        {
                            gameObject.GetComponent<Button>().interactable = false;
                        }
                    }
                    else
                    {
                        // At or above GoodsCount, plus is disabled for buying and selling alike.
                        gameObject.GetComponent<Button>().interactable = false;
                    }
                }
            }
            else
                gameObject.GetComponent<Button>().interactable = false;
        }
        if (gameObject.name.Equals("ExitBAS"))//购买/丢弃
        {
            // ExitBAS and Config form the bottom pair at −0.4..−0.3 H, left and right of centre.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.3f));
        }
        if (gameObject.name.Equals("Config"))//取消
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.3f));
        }
        if (gameObject.name.Equals("SellWeapon"))//售卖武器
        {
            // The four sell-category buttons are 0.1 H tall, at 0.2..0.3, 0..0.1, −0.2..−0.1 and
            // −0.4..−0.3 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.3f));
        }
        if (gameObject.name.Equals("SellArmor"))//售卖护甲
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.0f, H * 0.1f));
        }
        if (gameObject.name.Equals("SellItem"))//售卖物品
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * -0.1f));
        }
        if (gameObject.name.Equals("SellSpecialItem"))//售卖特殊物品
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.4f, H * -0.3f));
        }
        if (gameObject.name.Equals("ExitSeSe"))//退出
        {
            // ExitSeSe uses the common top-right exit rectangle, x 0.2..0.4 W and y 0.35..0.4 H.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //商店说明界面
        if (gameObject.name.Equals("SABWAT"))//询问内容
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0f, H * 0.3f));
            // When selling, GoodsPosition is 1-based, hence the -1 into the weapon or armour bag
            // arrays.
            if (OD.GetComponent<InStory>().SellWeapon)
            {
                // GoodsPosition has to lie between 1 and the bag array's length. It is cast to int
                // before the −1, so a position of 3 reads WeaponSpace[2].
                GetComponent<Text>().text = "确定要以" + OD.GetComponent<InStory>().GoodsPrice + "份物资卖出" + PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)PD.GetComponent<Bag>().WeaponSpace[(int)OD.GetComponent<InStory>().GoodsPosition - 1].x, (int)PD.GetComponent<Bag>().WeaponSpace[(int)OD.GetComponent<InStory>().GoodsPosition - 1].y) + "吗?";
            }
            else if (OD.GetComponent<InStory>().SellArmor)
            {
                // An armour sale reads ArmorSpace the same way, passing the stored entry's x and
                // y, cast to int, as the two codes for GetArmorNameByCode.
                GetComponent<Text>().text = "确定要以" + OD.GetComponent<InStory>().GoodsPrice + "份物资卖出" + PD.GetComponent<BagDetail>().GetArmorNameByCode((int)PD.GetComponent<Bag>().ArmorSpace[(int)OD.GetComponent<InStory>().GoodsPosition - 1].x, (int)PD.GetComponent<Bag>().ArmorSpace[(int)OD.GetComponent<InStory>().GoodsPosition - 1].y) + "吗?";
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)//铜锤商店购买
            {
                // The sell flags are tested first, so they take precedence over NowShop. For a
                // purchase, GearType 1 names a weapon and 2 an armour from SelectGoods, and any
                // other GearType leaves the text unchanged. Shop 2 reads GearType from Smithy and
                // shop 3 from DKPShop.
                if (OD.GetComponent<Smithy>().GearType == 1)
                    GetComponent<Text>().text = "确定要以" + OD.GetComponent<InStory>().GoodsPrice + "份物资购买" + PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<InStory>().SelectGoods.x, (int)OD.GetComponent<InStory>().SelectGoods.y) + "吗?";
                else if (OD.GetComponent<Smithy>().GearType == 2)
                    GetComponent<Text>().text = "确定要以" + OD.GetComponent<InStory>().GoodsPrice + "份物资购买" + PD.GetComponent<BagDetail>().GetArmorNameByCode((int)OD.GetComponent<InStory>().SelectGoods.x, (int)OD.GetComponent<InStory>().SelectGoods.y) + "吗?";
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)//屠龙点数商店购买
            {
                // Shop 3 quotes the price in DKP points instead of supplies.
                if (OD.GetComponent<DKPShop>().GearType == 1)
                    GetComponent<Text>().text = "确定要以" + OD.GetComponent<InStory>().GoodsPrice + "点屠龙点数(DKP)购买" + PD.GetComponent<BagDetail>().GetWeaponNameByCode((int)OD.GetComponent<InStory>().SelectGoods.x, (int)OD.GetComponent<InStory>().SelectGoods.y) + "吗?";
                else if (OD.GetComponent<DKPShop>().GearType == 2)
                    GetComponent<Text>().text = "确定要以" + OD.GetComponent<InStory>().GoodsPrice + "份屠龙点数(DKP)购买" + PD.GetComponent<BagDetail>().GetArmorNameByCode((int)OD.GetComponent<InStory>().SelectGoods.x, (int)OD.GetComponent<InStory>().SelectGoods.y) + "吗?";
            }
        }
        if (gameObject.name.Equals("SABWAY"))//确定
        {
            // SABWAY and SABWAN sit left and right in the row −0.4..−0.35 H.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("SABWAN"))//取消
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //战斗警告
        if (gameObject.name.Equals("WaT"))//警告内容
        {
            // The warning text is copied from TalkStr.Warning each time, so the message has to be
            // set before this element is laid out for it to appear.
            GetComponent<Text>().text = OD.GetComponent<TalkStr>().Warning;
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.3f, H * 0.3f));
        }
        if (gameObject.name.Equals("WaCon"))//继续
        {
            // WaCon and WaConMini share one rectangle, ±0.2 W at −0.4..−0.35 H, centred below the
            // ±0.3 H warning text.
            SetSize(new Vector2(W * -0.2f, W * 0.2f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("WaConMini"))//继续
        {
            SetSize(new Vector2(W * -0.2f, W * 0.2f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //系统警告
        if (gameObject.name.Equals("SHT"))//警告内容
        {
            // SHT uses the same centred box, ±0.3 W by ±0.3 H, as the battle warning.
            GetComponent<Text>().text = OD.GetComponent<TalkStr>().SHT;
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.3f, H * 0.3f));
        }
        //战斗警告
        if (gameObject.name.Equals("HuntIt"))//狩猎
        {
            // HuntIt and NextMonster sit left and right at −0.4..−0.35 H, at −0.4..−0.1 W and
            // 0.1..0.4 W.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("NextMonster"))//继续
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //存档读取界面
        if (gameObject.name.Equals("SaveO"))//保存选项
        {
            // SaveO and GetO are 0.1 H tall rows at 0.1..0.2 and −0.2..−0.1 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.2f));
        }
        if (gameObject.name.Equals("GetO"))//读取选项
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * -0.1f));
        }
        if (gameObject.name.Equals("ExitSOG"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //战斗界面
        if (gameObject.name.Equals("Attack"))//攻击
        {
            // Every battle action button is disabled outside the player's turn.
            if (!OD.GetComponent<Battle>().PlayerRound)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // The battle actions form a 3 × 2 grid with columns −0.4..−0.2, −0.1..0.1 and 0.2..0.4
            // W. Attack, Reload and UseSkill are on the row −0.34..−0.26 H, and Change, UseItem
            // and Escape on −0.44..−0.36 H.
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.34f, H * -0.26f));
        }
        if (gameObject.name.Equals("Reload"))//装填
        {
            if (!OD.GetComponent<Battle>().PlayerRound)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // With the special dual weapon on slot 1 or 2, reload is disabled only when both
                // magazines have a capacity of 0, which is shown as infinite. On another slot the
                // state is left unchanged.
                if (OD.GetComponent<Battle>().SpecialWeapon)
                {
                    // Without braces the else binds to the inner MaxAmmo test, so for a NowWeapon
                    // other than 1 or 2 neither assignment runs.
                    if (OD.GetComponent<Battle>().NowWeapon == 1 || OD.GetComponent<Battle>().NowWeapon == 2)
                        if (OD.GetComponent<Battle>().MaxAmmo1 == 0 && OD.GetComponent<Battle>().MaxAmmo2 == 0)
                            GetComponent<Button>().interactable = false;
                        else
                            GetComponent<Button>().interactable = true;
                }
                else
                {
                    // Otherwise the magazine of the current slot decides. A capacity of 0 means
                    // infinite ammo, so there is nothing to reload.
                    if (OD.GetComponent<Battle>().NowWeapon == 1)
                    {
                        // For example, a MaxAmmo1 of 6 on slot 1 enables reload, and a MaxAmmo1 of
                        // 0 disables it.
                        if (OD.GetComponent<Battle>().MaxAmmo1 == 0)
                            GetComponent<Button>().interactable = false;
                        else
                            GetComponent<Button>().interactable = true;
                    }
                    else if (OD.GetComponent<Battle>().NowWeapon == 2)
                    {
                        if (OD.GetComponent<Battle>().MaxAmmo2 == 0)
                            GetComponent<Button>().interactable = false;
                        else
                            GetComponent<Button>().interactable = true;
                    }
                    else if (OD.GetComponent<Battle>().NowWeapon == 3)
                    {
                        // A NowWeapon outside 1–3 matches no slot, so the button keeps its
                        // previous state.
                        if (OD.GetComponent<Battle>().MaxAmmo3 == 0)
                            GetComponent<Button>().interactable = false;
                        else
                            GetComponent<Button>().interactable = true;
                    }
                }
            }
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.34f, H * -0.26f));
        }
        if (gameObject.name.Equals("UseSkill"))//天赋技能
        {
            if (!OD.GetComponent<Battle>().PlayerRound)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // With no talent tree active the skill button is disabled. Its label is changed
                // through the object named UST, the same name used by the tree-switch prompt.
                if (OD.GetComponent<SetGameMenu>().NowSect == 0)
                {
                    GetComponent<Button>().interactable = false;
                    GameObject.Find("UST").GetComponent<Text>().text = "未启用天赋";
                }
                else
                {
                    GetComponent<Button>().interactable = true;
                    GameObject.Find("UST").GetComponent<Text>().text = "技能";
                }
            }
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.34f, H * -0.26f));
        }
        if (gameObject.name.Equals("Change"))//切换武器
        {
            // Change and UseItem depend only on PlayerRound.
            if (!OD.GetComponent<Battle>().PlayerRound)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.44f, H * -0.36f));
        }
        if (gameObject.name.Equals("UseItem"))//使用物品
        {
            if (!OD.GetComponent<Battle>().PlayerRound)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.44f, H * -0.36f));
        }
        // Escape is disabled outside the player's turn and for these BEnemy codes: 122, 132, 141,
        // 142, 151, 152, 172, 311 to 315 and 511 to 521. Any other code enables it, so 516
        // disables it while 510 or 522 enable it.
        if (gameObject.name.Equals("Escape"))//猎物逃跑
        {
            if (!OD.GetComponent<Battle>().PlayerRound)//玩家回合/NPC追踪
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 122)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 132)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 141)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 142)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 151)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 152)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 172)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy >= 311 && OD.GetComponent<Enemy>().BEnemy <= 315)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 511)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 512)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 513)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 514)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 515)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 516)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 517)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 518)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 519)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 520)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Enemy>().BEnemy == 521)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // Escape takes the right cell of the lower battle row.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.44f, H * -0.36f));
        }
        if (gameObject.name.Equals("PHP"))//生命值
        {
            // The shown maximum is MaxHP minus BlackBlood. The text turns red while any BlackBlood
            // is present and grey otherwise.
            GetComponent<Text>().text = "生命值:" + PD.GetComponent<PlayerData>().HP + "/" + (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood);
            // The colour components are divided by 255 to map 0–255 values into Unity's 0–1 range,
            // so 255,100,100 is a light red and 100,100,100 a grey.
            if (PD.GetComponent<PlayerData>().BlackBlood > 0)
                gameObject.GetComponent<Text>().color = new Color(255f / 255f, 100f / 255f, 100f / 255f, 1f);
            else
                gameObject.GetComponent<Text>().color = new Color(100f / 255f, 100f / 255f, 100f / 255f, 1f);
            // The HP text shares its row, −0.24..−0.19 H, with the PHP1, PHPex and PHPBlack bars
            // inside the PHP2 frame.
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("STi1"))//技能一剩余回合
        {
            // The prefix is the first character of skill one's name in the active tree, matching
            // the S1T names: 战, 死 and 狂. For example, NowSect 2 with Skill1Time 3 shows 死:3.
            if (OD.GetComponent<Battle>().Skill1Time > 0)
            {
                if (OD.GetComponent<SetGameMenu>().NowSect == 1)
                    gameObject.GetComponent<Text>().text = "战:" + OD.GetComponent<Battle>().Skill1Time;
                else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
                    gameObject.GetComponent<Text>().text = "死:" + OD.GetComponent<Battle>().Skill1Time;
                else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
                    gameObject.GetComponent<Text>().text = "狂:" + OD.GetComponent<Battle>().Skill1Time;
            }
            else
            {
                // A null text hides the counter once the skill has no turns left. A NowSect
                // outside 1–3 leaves the previous text.
                gameObject.GetComponent<Text>().text = null;
            }
            // The two counters sit side by side, STi1 at −0.1..0 W and STi2 at 0..0.1 W, on the
            // row −0.17..−0.12 H between the two ammo lines.
            SetSize(new Vector2(W * -0.1f, W * 0f), new Vector2(H * -0.17f, H * -0.12f));
        }
        if (gameObject.name.Equals("STi2"))//技能二剩余回合
        {
            // Skill two uses the first characters of the S2T names, 全, 隐 and 亡, followed by
            // Skill2Time.
            if (OD.GetComponent<Battle>().Skill2Time > 0)
            {
                if (OD.GetComponent<SetGameMenu>().NowSect == 1)
                    gameObject.GetComponent<Text>().text = "全:" + OD.GetComponent<Battle>().Skill2Time;
                else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
                    gameObject.GetComponent<Text>().text = "隐:" + OD.GetComponent<Battle>().Skill2Time;
                else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
                    gameObject.GetComponent<Text>().text = "亡:" + OD.GetComponent<Battle>().Skill2Time;
            }
            else
            {
                gameObject.GetComponent<Text>().text = null;
            }
            SetSize(new Vector2(W * 0f, W * 0.1f), new Vector2(H * -0.17f, H * -0.12f));
        }
        if (gameObject.name.Equals("PHP1"))//生命值前景1(黑色)
        {
            // The bar spans 0.37 W from -0.41 W. For example, HP 50 of MaxHP 100 ends at -0.41 +
            // 0.185 = -0.225 W. HP above the reduced maximum fills the full bar here and shows the
            // excess on PHPex.
            if (PD.GetComponent<PlayerData>().HP <= (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood))
                SetSize(new Vector2(W * -0.41f, W * (-0.41f + 0.37f * PD.GetComponent<PlayerData>().HP / PD.GetComponent<PlayerData>().MaxHP)), new Vector2(H * -0.24f, H * -0.19f));
            else
                SetSize(new Vector2(W * -0.41f, W * -0.04f), new Vector2(H * -0.24f, H * -0.19f));
        }
        // PHPex shows only the HP above MaxHP − BlackBlood and starts from the same left edge. For
        // example, MaxHP 100, BlackBlood 20 and HP 90 leave 10 over, so it ends at −0.41 + 0.037 =
        // −0.373 W. Within the limit it gets zero width.
        if (gameObject.name.Equals("PHPex"))//生命值前景2(白色)
        {
            if (PD.GetComponent<PlayerData>().HP <= (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood))
                SetSize(new Vector2(W * -0.41f, W * -0.41f), new Vector2(H * -0.24f, H * -0.19f));
            else
                SetSize(new Vector2(W * -0.41f, W * (-0.41f + 0.37f * (PD.GetComponent<PlayerData>().HP - (PD.GetComponent<PlayerData>().MaxHP - PD.GetComponent<PlayerData>().BlackBlood)) / PD.GetComponent<PlayerData>().MaxHP)), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("PHPBlack"))//生命值前景3(紫色)
        {
            // The BlackBlood bar grows leftward from -0.04 W in proportion to BlackBlood / MaxHP.
            SetSize(new Vector2(W * (-0.04f - 0.37f * (PD.GetComponent<PlayerData>().BlackBlood / PD.GetComponent<PlayerData>().MaxHP)), W * -0.04f), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("PHP2"))//生命值背景图
        {
            // The HP frame is 0.01 W wider than the 0.37 W bar span on each side and 0.005 H
            // taller above and below.
            SetSize(new Vector2(W * -0.42f, W * -0.03f), new Vector2(H * -0.245f, H * -0.185f));
        }
        if (gameObject.name.Equals("PSP"))//技能值
        {
            // Battle SP shows current over maximum, while the status screen shows only MaxSP.
            GetComponent<Text>().text = "行动点数:" + PD.GetComponent<PlayerData>().SP + "/" + PD.GetComponent<PlayerData>().MaxSP;
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("PSP1"))//技能前景1
        {
            // For example, SP 3 of MaxSP 6 ends the bar at 0.04 + 0.185 = 0.225 W.
            SetSize(new Vector2(W * 0.04f, W * (0.04f + 0.37f * PD.GetComponent<PlayerData>().SP / PD.GetComponent<PlayerData>().MaxSP)), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("PSP2"))//技能背景图
        {
            // PSP2 frames the SP bar the same way PHP2 frames the HP bar, mirrored into the right
            // half.
            SetSize(new Vector2(W * 0.03f, W * 0.42f), new Vector2(H * -0.245f, H * -0.185f));
        }
        if (gameObject.name.Equals("PS"))//防护服耐久
        {
            // The protective-suit line uses the same rectangle as PSP, and PS1 and PS2 match PSP1
            // and PSP2, so the suit display takes the SP position.
            GetComponent<Text>().text = "防护服耐久:" + OD.GetComponent<Bonus>().ProtectSuit + "%";
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("PS1"))//防护服耐久前景
        {
            // ProtectSuit is a percentage, so dividing by 100 makes 100% fill the full 0.37 W
            // span.
            SetSize(new Vector2(W * 0.04f, W * (0.04f + 0.37f * OD.GetComponent<Bonus>().ProtectSuit / 100)), new Vector2(H * -0.24f, H * -0.19f));
        }
        if (gameObject.name.Equals("PS2"))//防护服耐久背景图
        {
            SetSize(new Vector2(W * 0.03f, W * 0.42f), new Vector2(H * -0.245f, H * -0.185f));
        }
        if (gameObject.name.Equals("Ammo"))//弹药/弹药上限
        {
            // A magazine capacity of 0 is shown as infinite. A NowWeapon outside 1–3 leaves the
            // text unchanged.
            if (OD.GetComponent<Battle>().NowWeapon == 1)
            {
                if (OD.GetComponent<Battle>().MaxAmmo1 != 0)
                    GetComponent<Text>().text = "弹匣:" + OD.GetComponent<Battle>().Ammo1 + "/" + OD.GetComponent<Battle>().MaxAmmo1;
                else
                    GetComponent<Text>().text = "弹匣: ∞";
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 2)
            {
                if (OD.GetComponent<Battle>().MaxAmmo2 != 0)
                    GetComponent<Text>().text = "弹匣:" + OD.GetComponent<Battle>().Ammo2 + "/" + OD.GetComponent<Battle>().MaxAmmo2;
                else
                    GetComponent<Text>().text = "弹匣: ∞";
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 3)
            {
                if (OD.GetComponent<Battle>().MaxAmmo3 != 0)
                    GetComponent<Text>().text = "弹匣:" + OD.GetComponent<Battle>().Ammo3 + "/" + OD.GetComponent<Battle>().MaxAmmo3;
                else
                    GetComponent<Text>().text = "弹匣: ∞";
            }
            // Ammo sits at the left of the row −0.17..−0.12 H and Ammo2 at the right, at 0.1..0.4
            // W.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.17f, H * -0.12f));
        }
        if (gameObject.name.Equals("Ammo2"))//副手弹药
        {

            // The second ammo line appears only with the special dual weapon on slot 1 or 2. It
            // shows the other main-hand slot's magazine.
            if (OD.GetComponent<Battle>().SpecialWeapon)
            {
                // For example, on slot 1 with Ammo2 4 of MaxAmmo2 8 the line reads 双持:4/8. On slot
                // 3 it is cleared.
                if (OD.GetComponent<Battle>().NowWeapon == 1)
                {
                    if (OD.GetComponent<Battle>().MaxAmmo2 != 0)
                        GetComponent<Text>().text = "双持:" + OD.GetComponent<Battle>().Ammo2 + "/" + OD.GetComponent<Battle>().MaxAmmo2;
                    else
                        GetComponent<Text>().text = "双持: ∞";
                }
                else if (OD.GetComponent<Battle>().NowWeapon == 2)
                {
                    if (OD.GetComponent<Battle>().MaxAmmo1 != 0)
                        GetComponent<Text>().text = "双持:" + OD.GetComponent<Battle>().Ammo1 + "/" + OD.GetComponent<Battle>().MaxAmmo1;
                    else
                        GetComponent<Text>().text = "双持: ∞";
                }
                else
                {
                    GetComponent<Text>().text = null;
                }
            }
            else
            {
                GetComponent<Text>().text = null;
            }
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.17f, H * -0.12f));
        }
        if (gameObject.name.Equals("Ename"))//敌人名
        {
            // The enemy line joins Lv., ELevel, three spaces and Ename, so ELevel 5 reads Lv.5
            // followed by the name.
            GetComponent<Text>().text = "Lv." + OD.GetComponent<Enemy>().ELevel + "   " + OD.GetComponent<Enemy>().Ename;
            // The top edge at 0.51 H reaches above the 0.46 H edge of the content panels.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.41f, H * 0.51f));
        }
        if (gameObject.name.Equals("EHP1"))//敌人生命值前景1
        {
            // The enemy bar spans 0.8 W. Battle.EHP is the current value and Enemy.EHP the
            // maximum, so 30 of 60 ends at 0 W.
            SetSize(new Vector2(W * -0.4f, W * (-0.4f + 0.8f * OD.GetComponent<Battle>().EHP / OD.GetComponent<Enemy>().EHP)), new Vector2(H * 0.365f, H * 0.395f));
        }
        if (gameObject.name.Equals("EHP2"))//敌人生命值背景图
        {
            // The enemy frame is 0.01 W wider on each side than the 0.8 W bar and 0.005 H taller
            // above and below.
            SetSize(new Vector2(W * -0.41f, W * 0.41f), new Vector2(H * 0.36f, H * 0.4f));
        }
        if (gameObject.name.Equals("SD"))//防御力
        {
            // SD shows the remaining WasteAcidTime. At 0 or below, the null text hides the line.
            if (OD.GetComponent<Enemy>().WasteAcidTime > 0)
            {
                gameObject.GetComponent<Text>().text = "防御力下降:" + OD.GetComponent<Enemy>().WasteAcidTime;
            }
            else
            {
                gameObject.GetComponent<Text>().text = null;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.3f, H * 0.35f));
        }
        if (gameObject.name.Equals("ID"))//暴击/持续伤害
        {
            // ID shows Enemy.Debuff as 弱点暴露 for tree 1 and 流血 for tree 3. Tree 2 has no branch, so
            // with NowSect 2 and a positive Debuff the text keeps its previous value.
            if (OD.GetComponent<Enemy>().Debuff > 0)
            {
                if (OD.GetComponent<SetGameMenu>().NowSect == 1)//战术攻坚：识破暴露
                    gameObject.GetComponent<Text>().text = "弱点暴露:" + OD.GetComponent<Enemy>().Debuff;
                else if (OD.GetComponent<SetGameMenu>().NowSect == 3)//亡命之徒：流血
                    gameObject.GetComponent<Text>().text = "流血:" + OD.GetComponent<Enemy>().Debuff;
            }
            else
            {
                gameObject.GetComponent<Text>().text = null;
            }
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * 0.3f, H * 0.35f));
        }
        if (gameObject.name.Equals("BIF1"))//战斗信息
        {
            // The labels are swapped on purpose: BIF1 shows BIF3 as the oldest record and BIF3
            // shows the newest, BIF1.
            GetComponent<Text>().text = "战斗记录二 : " + OD.GetComponent<TalkStr>().BIF3;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.16f, H * 0.28f));
        }
        // The three record boxes are 0.12 H tall with 0.02 H gaps: 0.16..0.28, 0.02..0.14 and
        // −0.12..0 H.
        if (gameObject.name.Equals("BIF2"))//战斗信息
        {
            GetComponent<Text>().text = "战斗记录一 : " + OD.GetComponent<TalkStr>().BIF2;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.02f, H * 0.14f));
        }
        if (gameObject.name.Equals("BIF3"))//战斗信息
        {
            GetComponent<Text>().text = "战斗信息 : " + OD.GetComponent<TalkStr>().BIF1;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.12f, H * 0f));
        }
        //武器界面
        if (gameObject.name.Equals("CMain1"))//请求武器
        {
            // Each slot button is disabled while it is the current weapon, and GetWeaponColor
            // tints it for the weapon held in that slot.
            if (OD.GetComponent<Battle>().NowWeapon == 1) gameObject.GetComponent<Button>().interactable = false;
            else gameObject.GetComponent<Button>().interactable = true;
            GetComponent<Image>().color = OD.GetComponent<Battle>().GetWeaponColor(OD.GetComponent<SetGameMenu>().NowEquip1);
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.16f, H * 0.3f));
        }
        if (gameObject.name.Equals("M1T"))//武器描述
        {
            // M1T finds itself by name instead of using gameObject. GameObject.Find returns the
            // first active match, so the name has to be unique for this label to be the one
            // changed.
            if (OD.GetComponent<Battle>().NowWeapon == 1)
            {
                GameObject.Find("M1T").GetComponent<Text>().text = "已选择 主手一 : " + OD.GetComponent<Battle>().GetWeaponName(OD.GetComponent<SetGameMenu>().NowEquip1);
            }
            else
            {
                GameObject.Find("M1T").GetComponent<Text>().text = "主手一 : " + OD.GetComponent<Battle>().GetWeaponName(OD.GetComponent<SetGameMenu>().NowEquip1);
            }
        }
        if (gameObject.name.Equals("CMain2"))//请求武器
        {
            // While the off-hand is in use, tree 3 with WaS3 above 0 disables the second main slot
            // only when both main weapons are of type 1, 10, 11 or 12. Outside that case, the
            // special dual weapon or being on slot 2 already disables it.
            if (OD.GetComponent<Battle>().NowWeapon == 3)
            {
                if (OD.GetComponent<SetGameMenu>().NowSect == 3)
                {
                    if (PD.GetComponent<PlayerData>().WaS3 > 0)
                    {
                        // Only the x component of GetWeaponV is compared, against the codes 1, 10,
                        // 11 and 12. For example, NowEquip1 of type 10 with NowEquip2 of type 1
                        // disables the button, and NowEquip2 of type 3 enables it.
                        if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 1 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 10 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 11 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip1).x == 12)
                        {
                            if (OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 1 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 10 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 11 || OD.GetComponent<Battle>().GetWeaponV(OD.GetComponent<SetGameMenu>().NowEquip2).x == 12)
                            {
                                gameObject.GetComponent<Button>().interactable = false;
                            }
                            else
                            {
                                gameObject.GetComponent<Button>().interactable = true;
                            }
                        }
                        else
                        {
                            gameObject.GetComponent<Button>().interactable = true;
                        }
                    }
                    else
                    {
                        gameObject.GetComponent<Button>().interactable = true;
                    }
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }

            }
            else if (OD.GetComponent<Battle>().SpecialWeapon)
            {
                // When the off-hand is not in use, SpecialWeapon is tested before NowWeapon 2, so
                // the dual weapon disables the second slot even from slot 1.
                gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<Battle>().NowWeapon == 2)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            GetComponent<Image>().color = OD.GetComponent<Battle>().GetWeaponColor(OD.GetComponent<SetGameMenu>().NowEquip2);
            // The three slot buttons are 0.14 H tall, at 0.16..0.3, −0.07..0.07 and −0.3..−0.16 H,
            // with 0.09 H between them.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.07f, H * 0.07f));
        }
        if (gameObject.name.Equals("M2T"))//武器描述
        {
            if (OD.GetComponent<Battle>().NowWeapon == 2)
            {
                GameObject.Find("M2T").GetComponent<Text>().text = "已选择 主手二 : " + OD.GetComponent<Battle>().GetWeaponName(OD.GetComponent<SetGameMenu>().NowEquip2);
            }
            else
            {
                GameObject.Find("M2T").GetComponent<Text>().text = "主手二 : " + OD.GetComponent<Battle>().GetWeaponName(OD.GetComponent<SetGameMenu>().NowEquip2);
            }
        }
        if (gameObject.name.Equals("COther3"))//请求武器
        {
            // The off-hand slot has no extra rules and is disabled only while it is the current
            // weapon.
            if (OD.GetComponent<Battle>().NowWeapon == 3)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            GetComponent<Image>().color = OD.GetComponent<Battle>().GetWeaponColor(OD.GetComponent<SetGameMenu>().NowEquip3);
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * -0.16f));
        }
        if (gameObject.name.Equals("O3T"))//武器描述
        {
            if (OD.GetComponent<Battle>().NowWeapon == 3)
            {
                GameObject.Find("O3T").GetComponent<Text>().text = "已选择 副手 : " + OD.GetComponent<Battle>().GetWeaponName(OD.GetComponent<SetGameMenu>().NowEquip3);
            }
            else
            {
                GameObject.Find("O3T").GetComponent<Text>().text = "副手 : " + OD.GetComponent<Battle>().GetWeaponName(OD.GetComponent<SetGameMenu>().NowEquip3);
            }
        }
        if (gameObject.name.Equals("ExitCM"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //技能界面
        if (gameObject.name.Equals("Skill1"))//技能一
        {
            // A skill button is enabled only when the active tree's skill level is above 0. Skill2
            // has no branch for NowSect 0, so there it keeps its previous state.
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                // For example, NowSect 1 with MeS1 at 0 keeps skill one disabled until MeS1 rises
                // above 0.
                if (PD.GetComponent<PlayerData>().MeS1 > 0)
                    gameObject.GetComponent<Button>().interactable = true;
                else
                    gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                if (PD.GetComponent<PlayerData>().AsS1 > 0)
                    gameObject.GetComponent<Button>().interactable = true;
                else
                    gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                if (PD.GetComponent<PlayerData>().WaS1 > 0)
                    gameObject.GetComponent<Button>().interactable = true;
                else
                    gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            // Skill1 and Skill2 are 0.2 H tall buttons at 0.1..0.3 and −0.3..−0.1 H, above and
            // below the centre.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.3f));
        }
        if (gameObject.name.Equals("S1T"))//技能一名称
        {
            // S1T names skill one of the active tree and reads 无技能 when NowSect is outside 1–3.
            // S2T below does the same for skill two.
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                GetComponent<Text>().text = "战术攻坚";
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                GetComponent<Text>().text = "死亡宣告";
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                GetComponent<Text>().text = "狂暴";
            }
            else
            {
                GetComponent<Text>().text = "无技能";
            }
        }
        if (gameObject.name.Equals("Skill2"))//技能二
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                if (PD.GetComponent<PlayerData>().MeS2 > 0)
                    gameObject.GetComponent<Button>().interactable = true;
                else
                    gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                if (PD.GetComponent<PlayerData>().AsS2 > 0)
                    gameObject.GetComponent<Button>().interactable = true;
                else
                    gameObject.GetComponent<Button>().interactable = false;
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                if (PD.GetComponent<PlayerData>().WaS2 > 0)
                    gameObject.GetComponent<Button>().interactable = true;
                else
                    gameObject.GetComponent<Button>().interactable = false;
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * -0.1f));
        }
        if (gameObject.name.Equals("S2T"))//技能二名称
        {
            if (OD.GetComponent<SetGameMenu>().NowSect == 1)
            {
                GetComponent<Text>().text = "全副武装";
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
            {
                GetComponent<Text>().text = "隐匿踪迹";
            }
            else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
            {
                GetComponent<Text>().text = "亡命之徒";
            }
            else
            {
                GetComponent<Text>().text = "无技能";
            }
        }
        if (gameObject.name.Equals("ExitBSM"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //战斗结束
        if (gameObject.name.Equals("BFMT"))//战斗信息
        {
            // The battle-end text is copied from TalkStr.BattleFinishStr into a narrow ±0.2 W
            // column above ExitBFM.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().BattleFinishStr;
            SetSize(new Vector2(W * -0.2f, W * 0.2f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("ExitBFM"))//退出
        {
            SetSize(new Vector2(W * -0.2f, W * 0.2f), new Vector2(H * -0.4f, H * -0.3f));
        }
        //物品获得
        if (gameObject.name.Equals("GWABT"))//内容
        {
            // GWABT shows TalkStr.DropStr. Getg, Dropg and OpenBag share the row −0.4..−0.33 H
            // below it in the left, centre and right cells.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().DropStr;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.4f));
        }
        if (gameObject.name.Equals("Getg"))//获得
        {
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.4f, H * -0.33f));
        }
        if (gameObject.name.Equals("Dropg"))//丢弃
        {
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.4f, H * -0.33f));
        }
        if (gameObject.name.Equals("OpenBag"))//进入背包
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.4f, H * -0.33f));
        }
        //物品列表界面
        if (gameObject.name.Equals("BandageB"))//绷带
        {
            // Each item button is enabled only while the bag holds at least one of that item.
            if (PD.GetComponent<Bag>().Bandage > 0)
            {
                // For example, a Bandage count of 0 disables the button while the label still
                // reads 绷带:0.
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            // The item labels BI1T to BI6T are separate objects found by name, and each shows the
            // item's count after its name.
            GameObject.Find("BI1T").GetComponent<Text>().text = "绷带:" + PD.GetComponent<Bag>().Bandage;
            // The six item buttons form two columns, −0.4..−0.05 W and 0.05..0.4 W, in rows
            // 0.15..0.25, −0.05..0.05 and −0.25..−0.15 H.
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * 0.15f, H * 0.25f));
        }
        if (gameObject.name.Equals("PainKillerB"))//止痛药
        {
            if (PD.GetComponent<Bag>().PainKiller > 0)
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            // While PainKillerTime is above 0, the label puts the remaining turns on a first line,
            // so 2 turns with 3 in the bag read 生效中:2回合 and then 止痛药:3.
            if (OD.GetComponent<Battle>().PainKillerTime > 0)
            {
                GameObject.Find("BI2T").GetComponent<Text>().text = "生效中:" + OD.GetComponent<Battle>().PainKillerTime + "回合\n止痛药:" + PD.GetComponent<Bag>().PainKiller;
            }
            else
            {
                GameObject.Find("BI2T").GetComponent<Text>().text = "止痛药:" + PD.GetComponent<Bag>().PainKiller;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * -0.05f, H * 0.05f));
        }
        if (gameObject.name.Equals("WasteAcidB"))//废酸
        {
            if (PD.GetComponent<Bag>().WasteAcid > 0)
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            GameObject.Find("BI3T").GetComponent<Text>().text = "废酸:" + PD.GetComponent<Bag>().WasteAcid;
            SetSize(new Vector2(W * -0.4f, W * -0.05f), new Vector2(H * -0.25f, H * -0.15f));
        }
        if (gameObject.name.Equals("CoffeeB"))//咖啡
        {
            if (PD.GetComponent<Bag>().Coffee > 0)
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            GameObject.Find("BI4T").GetComponent<Text>().text = "咖啡:" + PD.GetComponent<Bag>().Coffee;
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * 0.15f, H * 0.25f));
        }
        if (gameObject.name.Equals("SmokeB"))//烟雾弹
        {
            if (PD.GetComponent<Bag>().Smoke > 0)
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            // Smoke follows the PainKiller pattern, using SmokeTime for the active line.
            if (OD.GetComponent<Battle>().SmokeTime > 0)
            {
                GameObject.Find("BI5T").GetComponent<Text>().text = "生效中:" + OD.GetComponent<Battle>().SmokeTime + "回合\n烟雾弹:" + PD.GetComponent<Bag>().Smoke;
            }
            else
            {
                GameObject.Find("BI5T").GetComponent<Text>().text = "烟雾弹:" + PD.GetComponent<Bag>().Smoke;
            }
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.05f, H * 0.05f));
        }
        if (gameObject.name.Equals("BurstAmmoB"))//特殊工具
        {
            if (PD.GetComponent<Bag>().BurstAmmo > 0)
            {
                // The special tool also needs its cooldown to be at 0. The label shows "active"
                // first, then the remaining cooldown, then just the count.
                if (OD.GetComponent<Battle>().BurstAmmoCold > 0)
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                    gameObject.GetComponent<Button>().interactable = true;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            if (OD.GetComponent<Battle>().BurstAmmoTime > 0)
            {
                GameObject.Find("BI6T").GetComponent<Text>().text = "已生效\n特殊工具:" + PD.GetComponent<Bag>().BurstAmmo;
            }
            else if (OD.GetComponent<Battle>().BurstAmmoCold > 0)
            {
                GameObject.Find("BI6T").GetComponent<Text>().text = "还需" + OD.GetComponent<Battle>().BurstAmmoCold + "回合\n特殊工具:" + PD.GetComponent<Bag>().BurstAmmo;
            }
            else
            {
                GameObject.Find("BI6T").GetComponent<Text>().text = "特殊工具:" + PD.GetComponent<Bag>().BurstAmmo;
            }
            SetSize(new Vector2(W * 0.05f, W * 0.4f), new Vector2(H * -0.25f, H * -0.15f));
        }
        if (gameObject.name.Equals("ExitBIt"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //物品详细界面
        if (gameObject.name.Equals("CUIT"))//物品信息
        {
            // CUIT shows TalkStr.IDString in the upper box, −0.2..0.4 H.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().IDString;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("UseIt"))//使用
        {
            // isBattle chooses which item rules apply, and NowItem is read from TalkStr.
            if (OD.GetComponent<Battle>().isBattle)
            {
                // In battle, items 7–9 can never be used and item 6 waits for its cooldown. Other
                // items keep the button's previous state. Outside battle, items 3–9 cannot be
                // used.
                if (OD.GetComponent<TalkStr>().NowItem == 7 || OD.GetComponent<TalkStr>().NowItem == 8 || OD.GetComponent<TalkStr>().NowItem == 9)
                {
                    // Items 7, 8 and 9 are marked 不可使用 both in battle and outside it.
                    GameObject.Find("CUIU").GetComponent<Text>().text = "不可使用";
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else if (OD.GetComponent<TalkStr>().NowItem == 6)
                {
                    if (OD.GetComponent<Battle>().BurstAmmoCold > 0)
                    {
                        GameObject.Find("CUIU").GetComponent<Text>().text = "还需" + OD.GetComponent<Battle>().BurstAmmoCold + "回合";
                        gameObject.GetComponent<Button>().interactable = false;
                    }
                    else
                    {
                        GameObject.Find("CUIU").GetComponent<Text>().text = "使用";
                        gameObject.GetComponent<Button>().interactable = true;
                    }
                }
            }
            else
            {
                // Outside battle, only items 1 and 2, or codes outside 3–9, reach the 使用 branch.
                // For example, NowItem 2 is enabled and NowItem 5 is not.
                if (OD.GetComponent<TalkStr>().NowItem == 7 || OD.GetComponent<TalkStr>().NowItem == 8 || OD.GetComponent<TalkStr>().NowItem == 9 || OD.GetComponent<TalkStr>().NowItem == 3 || OD.GetComponent<TalkStr>().NowItem == 4 || OD.GetComponent<TalkStr>().NowItem == 5 || OD.GetComponent<TalkStr>().NowItem == 6)
                {
                    GameObject.Find("CUIU").GetComponent<Text>().text = "不可使用";
                    gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    GameObject.Find("CUIU").GetComponent<Text>().text = "使用";
                    gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // UseIt and Dont sit left and right on the row −0.4..−0.35 H.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("Dont"))//舍弃
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //任务界面
        if (gameObject.name.Equals("QuT"))//任务信息
        {
            // The quest text joins MainQuestStr and HuntingStr with nothing between them, so any
            // separator has to be part of the strings.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().MainQuestStr + OD.GetComponent<TalkStr>().HuntingStr;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("Help"))//帮助
        {
            // Help and ExitQu sit left and right in the bottom row at −0.4..−0.35 H.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("ExitQu"))//退出
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //帮助目录界面
        if (gameObject.name.Equals("BattleHelp"))//战斗系统
        {
            // The two help entries are 0.1 H tall rows at 0.05..0.15 and −0.15..−0.05 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.05f, H * 0.15f));
        }
        if (gameObject.name.Equals("NormalHelp"))//常规行动
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.15f, H * -0.05f));
        }
        //战斗帮助界面
        if (gameObject.name.Equals("BHMT"))//内容
        {
            // NowStr is 0-based, so the page counter adds 1. For example, index 0 of 5 shows
            // "1/5". The normal help screen below shares the same NowStr.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().BHS[OD.GetComponent<TalkStr>().NowStr] + "\n\n" + (OD.GetComponent<TalkStr>().NowStr + 1) + "/" + OD.GetComponent<TalkStr>().BHS.Length;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.3f));
        }
        if (gameObject.name.Equals("BHMLastTips"))//上一页
        {
            // The <= 0 test also disables the previous button if NowStr ever goes below 0.
            if (OD.GetComponent<TalkStr>().NowStr <= 0)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("BHMNextTips"))//下一页
        {
            // Next is disabled on the last page, when NowStr + 1 reaches the array length.
            if (OD.GetComponent<TalkStr>().NowStr + 1 >= OD.GetComponent<TalkStr>().BHS.Length)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("ExitBHM"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //常规帮助界面
        if (gameObject.name.Equals("NHMT"))//内容
        {
            // NHMT reads NHS with the same NowStr index, so NowStr has to be within NHS's length
            // when this screen opens. An index at or past the end makes the array access throw.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().NHS[OD.GetComponent<TalkStr>().NowStr] + "\n\n" + (OD.GetComponent<TalkStr>().NowStr + 1) + "/" + OD.GetComponent<TalkStr>().NHS.Length;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.3f));
        }
        if (gameObject.name.Equals("NHMLastTips"))//上一页
        {
            if (OD.GetComponent<TalkStr>().NowStr <= 0)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("NHMNextTips"))//下一页
        {
            // With three pages, NowStr 2 gives 3 ≥ 3 and disables next, while NowStr 1 gives 2 and
            // enables it.
            if (OD.GetComponent<TalkStr>().NowStr + 1 >= OD.GetComponent<TalkStr>().NHS.Length)
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("ExitNHM"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        if (gameObject.name.Equals("ExitHM"))//退出
        {
            // ExitHM uses the same top-right rectangle as ExitBHM and ExitNHM.
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }

        //悬赏界面
        if (gameObject.name.Equals("Wanted1"))//按钮一
        {
            // While a bounty is active, only the accepted one stays clickable. Otherwise any
            // bounty with a value above 0 can be picked. A value of 3 or more tints the button
            // orange.
            if (OD.GetComponent<Enemy>().NowWanted > 0)
            {
                if (OD.GetComponent<Enemy>().NowSelectWanted == 1)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            else
            {
                // With no active bounty, a Wanted1 of 0 disables the first button and a Wanted1 of
                // 2 enables it. With NowWanted above 0 and NowSelectWanted 1, only this button
                // stays enabled.
                if (OD.GetComponent<Enemy>().Wanted1 > 0)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            // The tint depends only on Wanted1, so a bounty value of 3 or more stays orange
            // whether the button is enabled or not.
            if (OD.GetComponent<Enemy>().Wanted1 >= 3)
            {
                SetColor(new Color(255f / 255f, 154f / 255f, 0f / 255f, 1f));
            }
            else
            {
                SetColor(new Color(1f, 1f, 1f, 1f));
            }
            // The three bounty buttons are 0.15 H tall and stacked 0.25 H apart, at 0.1..0.25,
            // −0.15..0 and −0.4..−0.25 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.1f, H * 0.25f));
        }
        if (gameObject.name.Equals("WanT1"))//悬赏一
        {
            // The label gains the 已接受: prefix only on the accepted bounty, chosen by
            // NowSelectWanted.
            if (OD.GetComponent<Enemy>().NowSelectWanted == 1)
            {
                gameObject.GetComponent<Text>().text = "已接受:" + OD.GetComponent<TalkStr>().WantedStrN1;
            }
            else
            {
                gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStrN1;
            }
        }
        if (gameObject.name.Equals("Wanted2"))//按钮二
        {
            // Wanted2 repeats the rules with NowSelectWanted 2 and the Wanted2 value.
            if (OD.GetComponent<Enemy>().NowWanted > 0)
            {
                if (OD.GetComponent<Enemy>().NowSelectWanted == 2)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            else
            {
                if (OD.GetComponent<Enemy>().Wanted2 > 0)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            if (OD.GetComponent<Enemy>().Wanted2 >= 3)
            {
                SetColor(new Color(255f / 255f, 154f / 255f, 0f / 255f, 1f));
            }
            else
            {
                SetColor(new Color(1f, 1f, 1f, 1f));
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.15f, H * 0f));
        }
        if (gameObject.name.Equals("WanT2"))//悬赏二
        {
            // WanT2 adds the prefix for NowSelectWanted 2, and WanT3 below does the same for 3.
            if (OD.GetComponent<Enemy>().NowSelectWanted == 2)
            {
                gameObject.GetComponent<Text>().text = "已接受:" + OD.GetComponent<TalkStr>().WantedStrN2;
            }
            else
            {
                gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStrN2;
            }
        }
        if (gameObject.name.Equals("Wanted3"))//按钮三
        {
            // Wanted3 uses NowSelectWanted 3 and the Wanted3 value.
            if (OD.GetComponent<Enemy>().NowWanted > 0)
            {
                if (OD.GetComponent<Enemy>().NowSelectWanted == 3)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            else
            {
                if (OD.GetComponent<Enemy>().Wanted3 > 0)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            if (OD.GetComponent<Enemy>().Wanted3 >= 3)
            {
                SetColor(new Color(255f / 255f, 154f / 255f, 0f / 255f, 1f));
            }
            else
            {
                SetColor(new Color(1f, 1f, 1f, 1f));
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.4f, H * -0.25f));
        }
        if (gameObject.name.Equals("WanT3"))//悬赏三
        {
            if (OD.GetComponent<Enemy>().NowSelectWanted == 3)
            {
                gameObject.GetComponent<Text>().text = "已接受:" + OD.GetComponent<TalkStr>().WantedStrN3;
            }
            else
            {
                gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStrN3;
            }
        }
        if (gameObject.name.Equals("ExitWM"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //悬赏详细界面
        if (gameObject.name.Equals("WDT"))//悬赏文本
        {

            // Progress is shown only while a bounty is active. A NowChooseWanted outside 1–3
            // leaves the text unchanged.
            if (OD.GetComponent<Enemy>().NowWanted > 0)
            {
                // WDT is chosen by NowChooseWanted, which can differ from NowSelectWanted used by
                // the list buttons. Progress reads WantedNowCount over WantedTarget, so 2 of 5
                // shows 完成度2/5.
                if (OD.GetComponent<Enemy>().NowChooseWanted == 1)
                {
                    gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStr1 + "\n\n完成度" + OD.GetComponent<Enemy>().WantedNowCount + "/" + OD.GetComponent<Enemy>().WantedTarget;
                }
                else if (OD.GetComponent<Enemy>().NowChooseWanted == 2)
                {
                    gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStr2 + "\n\n完成度" + OD.GetComponent<Enemy>().WantedNowCount + "/" + OD.GetComponent<Enemy>().WantedTarget;
                }
                else if (OD.GetComponent<Enemy>().NowChooseWanted == 3)
                {
                    gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStr3 + "\n\n完成度" + OD.GetComponent<Enemy>().WantedNowCount + "/" + OD.GetComponent<Enemy>().WantedTarget;
                }
            }
            else
            {
                if (OD.GetComponent<Enemy>().NowChooseWanted == 1)
                {
                    gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStr1;
                }
                else if (OD.GetComponent<Enemy>().NowChooseWanted == 2)
                {
                    gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStr2;
                }
                else if (OD.GetComponent<Enemy>().NowChooseWanted == 3)
                {
                    gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().WantedStr3;
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.2f, H * 0.4f));
        }
        if (gameObject.name.Equals("GOC"))//接受/放弃
        {
            // The detail buttons share the row −0.4..−0.35 H: GOC on the left, Finish in the
            // centre and ExitWD on the right.
            SetSize(new Vector2(W * -0.4f, W * -0.2f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("Finish"))//完成
        {
            // Finishing is allowed only for an active bounty whose count has reached the target.
            if (OD.GetComponent<Enemy>().NowWanted > 0)
            {
                // For example, WantedNowCount 5 with WantedTarget 5 enables finishing, and 4 does
                // not.
                if (OD.GetComponent<Enemy>().WantedNowCount >= OD.GetComponent<Enemy>().WantedTarget)
                {
                    gameObject.GetComponent<Button>().interactable = true;
                }
                else
                {
                    gameObject.GetComponent<Button>().interactable = false;
                }
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = false;
            }
            SetSize(new Vector2(W * -0.1f, W * 0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("GOCT"))//接受/放弃
        {
            // The GOC label reads 放弃 while any bounty is active and 接受 otherwise, so it does not
            // depend on which bounty is being viewed.
            if (OD.GetComponent<Enemy>().NowWanted > 0)
            {
                gameObject.GetComponent<Text>().text = "放弃";
            }
            else
            {
                gameObject.GetComponent<Text>().text = "接受";
            }
        }
        if (gameObject.name.Equals("ExitWD"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }

        //讨伐界面
        if (gameObject.name.Equals("DMT"))//内容
        {
            // DMT shows TalkStr.DeadStr above a single centred ToMainMenu button.
            gameObject.GetComponent<Text>().text = OD.GetComponent<TalkStr>().DeadStr;
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.25f, H * 0.4f));
        }
        if (gameObject.name.Equals("ToMainMenu"))//返回主界面
        {
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.4f, H * -0.3f));
        }
        //猎人等级界面
        if (gameObject.name.Equals("MaLvT"))//等级信息
        {
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.1f, H * 0.25f));
            // GetMaT(2) builds the level text here, and GetMaT(1) builds the mastery text further
            // down.
            gameObject.GetComponent<Text>().text = GetMaT(2);
        }
        if (gameObject.name.Equals("MaLvC"))//当前等级
        {
            SetSize(new Vector2(W * -0.15f, W * 0.15f), new Vector2(H * -0.3f, H * -0.15f));
            // An empty level field is reset to "0" so that it always shows a number.
            if (gameObject.GetComponent<Text>().text == null || gameObject.GetComponent<Text>().text == "")
            {
                gameObject.GetComponent<Text>().text = "0";
            }
        }
        if (gameObject.name.Equals("LvUP"))//提升等级
        {
            // NowMaLv 1 disables level-up, returning and advancing mastery.
            if (PD.GetComponent<BagDetail>().NowMaLv == 1)
            {
                GetComponent<Button>().interactable = false;
            }
            else
            {
                GetComponent<Button>().interactable = true;
            }
            // LvDown at −0.3..−0.2 W, MaLvC at ±0.15 W and LvUP at 0.2..0.3 W match the x layout
            // of the shop count row.
            SetSize(new Vector2(W * 0.2f, W * 0.3f), new Vector2(H * -0.25f, H * -0.2f));
        }
        if (gameObject.name.Equals("LvDown"))//降低等级
        {
            SetSize(new Vector2(W * -0.3f, W * -0.2f), new Vector2(H * -0.25f, H * -0.2f));
        }
        if (gameObject.name.Equals("GetMa"))//返回猎人界面
        {
            // GetMa and MaLvUP use the same NowMaLv test as LvUP.
            if (PD.GetComponent<BagDetail>().NowMaLv == 1)
            {
                GetComponent<Button>().interactable = false;
            }
            else
            {
                GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.33f));
        }
        if (gameObject.name.Equals("ExitML"))//退出
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.33f));
        }
        //精通等级界面
        if (gameObject.name.Equals("MasteryT"))//界面内容
        {
            SetSize(new Vector2(W * -0.3f, W * 0.3f), new Vector2(H * -0.25f, H * 0.25f));
            gameObject.GetComponent<Text>().text = GetMaT(1);
        }
        if (gameObject.name.Equals("MaLvUP"))//进入下一级精通
        {
            if (PD.GetComponent<BagDetail>().NowMaLv == 1)
            {
                GetComponent<Button>().interactable = false;
            }
            else
            {
                GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.33f));
        }
        if (gameObject.name.Equals("MasteryS1"))//精通分支一
        {
            // The five mastery buttons are stacked 0.15 H apart: 0.2..0.3, 0.05..0.15, −0.1..0,
            // −0.25..−0.15 and −0.4..−0.3 H.
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.2f, H * 0.3f));
        }
        if (gameObject.name.Equals("MasteryS2"))//精通分支二
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * 0.05f, H * 0.15f));
        }
        if (gameObject.name.Equals("MasteryS3"))//精通分支三
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.1f, H * 0f));
        }
        if (gameObject.name.Equals("MasteryS4"))//精通分支四
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.25f, H * -0.15f));
        }
        if (gameObject.name.Equals("MasteryS5"))//分支选择界面按钮
        {
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.4f, H * -0.3f));
        }
        if (gameObject.name.Equals("MS1T"))//分支一
        {

            // Each mastery label marks itself "selected" when the current tree's token equals its
            // own index, 1–5.
            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                // For example, viewing tree 1 with TokenMe 1 shows 已选择专精: above mastery 1's text,
                // and the other trees' tokens are ignored. A NowSelectSect outside 1–3 leaves the
                // label unchanged.
                if (OD.GetComponent<SetGameMenu>().TokenMe == 1)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 1);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 1);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == 1)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 1);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 1);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == 1)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 1);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 1);
                }
            }
        }
        // MS2T to MS5T repeat this test for indexes 2 to 5, each against the token of the tree
        // being viewed.
        if (gameObject.name.Equals("MS2T"))//分支二
        {
            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                if (OD.GetComponent<SetGameMenu>().TokenMe == 2)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 2);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 2);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == 2)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 2);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 2);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == 2)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 2);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 2);
                }
            }
        }
        if (gameObject.name.Equals("MS3T"))//分支三
        {

            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                if (OD.GetComponent<SetGameMenu>().TokenMe == 3)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 3);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 3);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == 3)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 3);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 3);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == 3)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 3);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 3);
                }
            }
        }
        if (gameObject.name.Equals("MS4T"))//分支四
        {

            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                if (OD.GetComponent<SetGameMenu>().TokenMe == 4)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 4);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 4);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == 4)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 4);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 4);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == 4)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 4);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 4);
                }
            }
        }
        if (gameObject.name.Equals("MS5T"))//分支五
        {

            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                if (OD.GetComponent<SetGameMenu>().TokenMe == 5)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 5);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 5);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == 5)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 5);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 5);
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == 5)
                {
                    GetComponent<Text>().text = "已选择专精:\n" + GetMST(1, 5);
                }
                else
                {
                    GetComponent<Text>().text = GetMST(1, 5);
                }
            }
        }
        if (gameObject.name.Equals("MLBack"))//返回
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.33f));
        }
        if (gameObject.name.Equals("ExitMasteryS"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }
        //猎人精通详细界面
        if (gameObject.name.Equals("CMUT"))//等级描述
        {
            // CMUT shows GetConMaT's text in a ±0.3 H box, with MaUP and MaDont below it at
            // −0.4..−0.35 H.
            GetComponent<Text>().text = GetConMaT();
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.3f));
        }
        if (gameObject.name.Equals("MaUP"))//技能效果提示
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("MaDont"))//退出
        {
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));
        }
        //精通技能详情
        if (gameObject.name.Equals("SMDT"))//技能效果
        {
            // The detail text is GetMST(1, NowMaSkill), the same call the MS labels and the Token
            // label make for their own indexes.
            GetComponent<Text>().text = GetMST(1, OD.GetComponent<SetGameMenu>().NowMaSkill);
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.3f));
        }
        if (gameObject.name.Equals("SelectMaT"))//启用/停用提示
        {
            if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
            {
                // The button reads "disable" when the viewed mastery is the one already chosen for
                // the current tree.
                if (OD.GetComponent<SetGameMenu>().TokenMe == OD.GetComponent<SetGameMenu>().NowMaSkill)
                {
                    // For example, tree 1 with TokenMe 3 and NowMaSkill 3 reads 停用, and NowMaSkill
                    // 2 reads 启用.
                    GetComponent<Text>().text = "停用";
                }
                else
                {
                    GetComponent<Text>().text = "启用";
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
            {
                if (OD.GetComponent<SetGameMenu>().TokenAs == OD.GetComponent<SetGameMenu>().NowMaSkill)
                {
                    GetComponent<Text>().text = "停用";
                }
                else
                {
                    GetComponent<Text>().text = "启用";
                }
            }
            else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
            {
                if (OD.GetComponent<SetGameMenu>().TokenWa == OD.GetComponent<SetGameMenu>().NowMaSkill)
                {
                    GetComponent<Text>().text = "停用";
                }
                else
                {
                    GetComponent<Text>().text = "启用";
                }
            }
            SetSize(new Vector2(W * -0.4f, W * 0.4f), new Vector2(H * -0.3f, H * 0.3f));
        }
        if (gameObject.name.Equals("SelectMastery"))//选择为启用/停用精通
        {
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * -0.4f, H * -0.35f));
        }
        if (gameObject.name.Equals("MasteryUP"))//送取
        {
            // The lock state of this button is set by SetMaLock before it is sized.
            SetMaLock();
            // MasteryUP sits opposite SelectMastery on the row −0.4..−0.35 H.
            SetSize(new Vector2(W * 0.1f, W * 0.4f), new Vector2(H * -0.4f, H * -0.35f));

        }
        //任务目标地选择
        if (gameObject.name.Equals("bm"))
        {
            // The button is disabled in area 1 or while the player's cy flag is false.
            if (PD.GetComponent<PlayerData>().Area == 1 || PD.GetComponent<PlayerData>().cy == false)
            {
                // For example, Area 2 with cy true enables the button, and Area 1 disables it
                // whatever cy holds.
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                gameObject.GetComponent<Button>().interactable = true;
            }
            // bm sits at the top left, −0.4..−0.1 W and 0.38..0.43 H, mirroring the top-right exit
            // buttons at the same height.
            SetSize(new Vector2(W * -0.4f, W * -0.1f), new Vector2(H * 0.38f, H * 0.43f));
        }
        //探索移动退出
        if (gameObject.name.Equals("ExitSMD"))//退出
        {
            SetSize(new Vector2(W * 0.2f, W * 0.4f), new Vector2(H * 0.35f, H * 0.4f));
        }

        if (gameObject.name.Equals("NullPic"))
        {
            // Both y edges are -0.6 H, so this element has zero height and takes no visible area.
            SetSize(new Vector2(W * -0.6f, W * 0.6f), new Vector2(H * -0.6f, H * -0.6f));
        }
    }
}
