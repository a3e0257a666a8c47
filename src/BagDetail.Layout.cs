/*
 * Refreshes the bag, equipment, shop and storage screens by running each block whose fixed name
 * matches this GameObject's. A block sizes the panel through SetSize with fractions of W and H,
 * and may also set its colour, a caption and its Button's interactable flag. Pages, stored slots
 * and equip markers are read on every pass from the BagDetail and Bag on PD and from components on
 * OD, so all panels show one state. Armour, weapon and goods rows write their label before the
 * check that reads it. Item, storage and SI rows only read labels written elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{
    /// <summary>
    /// Each block below runs only when this GameObject's name equals its string exactly, using a
    /// case-sensitive ordinal comparison. A renamed object matches no block and gets no size,
    /// colour or button state. The ifs are independent, not else-if, so a name listed twice runs
    /// every matching block in order. Paging, bag contents and equipped indices are read from the
    /// components on PD and OD, not from this instance, so every panel carrying this script shows
    /// the same shared state. Every GameObject.Find target must exist and be active when this runs.
    /// Find skips inactive objects and returns null, and the chained GetComponent then throws.
    /// </summary>
    private void SetSizeAndColorByName()
    {
        //背景晕
        if (this.gameObject.name.Equals("IBBG"))
        {
            // The halo pair is ±0.48 of W and of H. With W = 1000 and H = 800 that is −480 to 480
            // and −384 to 384.
            SetSize(new Vector2(W * (-0.48f), W * (0.48f)), new Vector2(H * (-0.48f), H * (0.48f)));
            // Channel values are on Unity's 0 to 1 scale, so 0.5 is half intensity in red, green
            // and blue, about 128 on a 0–255 scale. An alpha of 1 makes the halo fully opaque, so
            // nothing behind the bag panel shows through inside its bounds. The frame drawn by the
            // IBC block uses 0.9 per channel, which gives a 0.4 step in brightness between the
            // halo and the frame. That step is what makes the border strip of the halo visible
            // around the frame.
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1));
        }
        //背景框
        if (this.gameObject.name.Equals("IBC"))
        {
            // The frame sits inside the halo: ±0.45 W and ±0.46 H against ±0.48. With W = 1000
            // this leaves a 30-unit border on each side in the W pair, and with H = 800 a 16-unit
            // border in the H pair. The frame's alpha is 0.9 against the halo's 1.
            SetSize(new Vector2(W * (-0.45f), W * (0.45f)), new Vector2(H * (-0.46f), H * (0.46f)));
            // Under Unity's default UI alpha blending, a 0.9-alpha frame over the opaque 0.5 halo
            // shows 0.9 × 0.9 + 0.1 × 0.5 = 0.86 in each channel where the two overlap. That is
            // slightly darker than the 0.9 the frame is given. Raising this alpha to 1 would hide
            // the halo entirely inside the frame, leaving only the halo's outer border strip
            // visible.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        //物品栏1
        if (this.gameObject.name.Equals("Item1"))
        {
            // The item bag rows read label text filled in by other code, since this block writes
            // no name itself. The label must already hold the current item name, or "空" for an
            // empty row, when this runs. Otherwise the button follows stale text.
            if (GameObject.Find("IT1").GetComponent<Text>().text.Equals("空"))
            {
                // Setting interactable to false stops this row's Button from taking clicks and
                // lets its transition show the disabled look. The flag is written on every pass
                // rather than only when it changes. The row therefore matches the label's text at
                // the moment this method ran, and a label changed later is not reflected until the
                // next call.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // Equals on strings is an exact ordinal match, so any other text enables the row.
                // An item name counts as filled, and so does a label with a trailing space such as
                // "空 ". Code that empties a row must write exactly "空" for the row to stop
                // responding. The comparison is the same in every row block in this method.
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // All five-row lists share the same five H bands: 0.25–0.35, 0.10–0.20, −0.05–0.05,
            // −0.20 to −0.10 and −0.35 to −0.25. Each band is 0.1 H tall with 0.05 H gaps. With H
            // = 800, row 1 spans 200 to 280 and row 2 spans 80 to 160. Changing one band without
            // the others lets rows overlap.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //物品栏2
        if (this.gameObject.name.Equals("Item2"))
        {
            // Item rows pair by number with the labels IT1 to IT5. If IT2 cannot be found, the
            // exception thrown here also skips the SetSize call further down. Item2 then keeps
            // both its previous bounds and its previous interactable state, not only the latter.
            if (GameObject.Find("IT2").GetComponent<Text>().text.Equals("空"))
            {
                // An empty second row is disabled even while rows 1, 3, 4 and 5 hold items. Each
                // row is judged only by its own label, with no check of the rows around it.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Item row 2 spans 0.1–0.2 H, 0.05 H below row 1.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.1f), H * (0.2f)));
        }
        //物品栏3
        if (this.gameObject.name.Equals("Item3"))
        {
            // The row number appears in three places in each item block: the object name, the
            // label name and the chosen band. Reordering rows means changing all three together.
            // Changing only the band moves where a row appears without changing which label drives
            // it.
            if (GameObject.Find("IT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // Row 3 is enabled whenever IT3 holds anything but "空", so a label still holding
                // an earlier item's name keeps the row clickable.
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Item row 3 is centred on zero, ±0.05 H. With H = 800 that is ±40.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //物品栏4
        if (this.gameObject.name.Equals("Item4"))
        {
            // GameObject.Find searches every active object in the loaded scenes, not only this
            // panel's children. If more than one active object is named IT4, the call returns one
            // of them with no guaranteed order, so this row could follow a label belonging to
            // another panel.
            if (GameObject.Find("IT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Item row 4 mirrors row 2 below the centre.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //物品栏5
        if (this.gameObject.name.Equals("Item5"))
        {
            // Item5 is the last item row handled in this method. A sixth row object would match no
            // block here and would get no bounds, colour or button state from this code.
            if(GameObject.Find("IT5").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Item row 5 sits in the bottom band, −0.35 to −0.25 H. With H = 800 that is −280 to
            // −200.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //丢弃文本
        if (this.gameObject.name.Equals("Page"))
        {
            // The paging row sits at −0.45 to −0.40 H. The label is centred at −0.15 to 0.15 W,
            // with the previous button at −0.4 to −0.2 W and the next button at 0.2 to 0.4 W. With
            // W = 1000 that gives 50-unit gaps between the label and each button.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // The page label shows NowPage/MaxPage from the BagDetail on PD, not this instance's
            // fields. For example, NowPage 2 and MaxPage 3 display as "2/3".
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().NowPage + "/" + PD.GetComponent<BagDetail>().MaxPage;

        }
        //丢弃上一页按钮
        if (this.gameObject.name.Equals("IBPD"))
        {
            // The previous-page button is off on page 1 or below. Using <= rather than == also
            // keeps it off if the page ever drops to 0 or a negative value.
            if (PD.GetComponent<BagDetail>().NowPage <= 1)
            {
                // NowPage is read from PD's BagDetail each time this runs rather than cached, so a
                // page change made by other code before this call is already visible. With NowPage
                // 1 this branch disables previous. With NowPage 2 the else branch enables it.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // Any NowPage of 2 or more enables previous here, whatever MaxPage holds, because
                // this test compares only with 1.
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // The previous button takes the left third of the paging row, −0.4 to −0.2 W.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //丢弃下一页按钮
        if (this.gameObject.name.Equals("IBPU"))
        {
            // The next-page button is off once NowPage reaches MaxPage. With NowPage 3 and MaxPage
            // 3 it is off; with 2 and 3 it is on. Because the test is >=, a MaxPage of 0 or 1
            // leaves both paging buttons off on page 1.
            if(PD.GetComponent<BagDetail>().NowPage >= PD.GetComponent<BagDetail>().MaxPage)
            {
                // If NowPage ever exceeds MaxPage, for example NowPage 4 with MaxPage 3, the >=
                // test still disables next rather than enabling it again. The previous button,
                // which compares only with 1, stays enabled in that case, so only backward paging
                // is offered.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // With NowPage 2 and MaxPage 3 this branch enables next. After one step forward,
                // NowPage 3 meets MaxPage 3 and the branch above disables it on the following
                // pass.
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // The next button mirrors it at 0.2 to 0.4 W.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出背包按钮
        if (this.gameObject.name.Equals("ExitIB"))
        {
            // Exit buttons occupy 0.2–0.4 W and 0.38–0.43 H, above the first list row, which ends
            // at 0.35 H.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //打开火苗库背包物品栏1
        if (this.gameObject.name.Equals("SItem1"))
        {
            // As in the item bag, this row's label is filled elsewhere, and only the exact text
            // "空" disables it.
            if(GameObject.Find("SIT1").GetComponent<Text>().text.Equals("空"))
            {
                // SIT1 is a separate label from IT1, so the SI screen and the item bag can hold
                // different text in the same band. Each SItem row reads only the label that
                // carries its own number after the SI prefix, SIT1 to SIT5.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // SItem1 is enabled for any SIT1 text other than "空", following the same
                // exact-match rule as the item bag rows.
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // The SI rows reuse the item bag's five H bands, so both screens can occupy the same
            // place.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //打开火苗库背包物品栏2
        if (this.gameObject.name.Equals("SItem2"))
        {
            // SItem rows 2 to 5 repeat row 1's pattern. From block to block only the label name
            // and the H band change, while the W pair stays at ±0.4.
            if (GameObject.Find("SIT2").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 600 this second band spans 60 to 120, the same place Item2 occupies on the
            // item bag screen.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.1f), H * (0.2f)));
        }
        //打开火苗库背包物品栏3
        if (this.gameObject.name.Equals("SItem3"))
        {
            if (GameObject.Find("SIT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // The centre band is symmetric about zero. With H = 600 it spans −30 to 30, so row 3's
            // midpoint is the panel's vertical midpoint.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //打开火苗库背包物品栏4
        if (this.gameObject.name.Equals("SItem4"))
        {
            if (GameObject.Find("SIT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Every H pair in this method puts the lower value first, and this row keeps that
            // order with two negatives: −0.2 H below −0.1 H. With H = 600 that is −120 to −60.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //打开火苗库背包物品栏5
        if (this.gameObject.name.Equals("SItem5"))
        {
            if (GameObject.Find("SIT5").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 600 this bottom band spans −210 to −150. The paging row's top edge is −0.40
            // H, or −240, which leaves a 30-unit gap (0.05 H) between the last row and the paging
            // controls.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //打开火苗库背包文本
        if (this.gameObject.name.Equals("SIPage"))
        {
            // SI paging uses the same centred label bounds.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // The SI storage screen has its own page pair, SINowPage and SIMaxPage, read from the
            // BagDetail on PD.
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().SINowPage + "/" + PD.GetComponent<BagDetail>().SIMaxPage;

        }
        //打开火苗库背包上一页按钮
        if (this.gameObject.name.Equals("SIBPD"))
        {
            // Previous is off at page 1 or below.
            if (PD.GetComponent<BagDetail>().SINowPage <= 1)
            {
                // Previous compares SINowPage only with 1 and never with SIMaxPage. With SINowPage
                // 3 and SIMaxPage 2, previous is enabled here while next, tested in the SIBPU
                // block, is disabled.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {   
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // SI previous sits in the same left slot.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //打开火苗库背包下一页按钮
        if (this.gameObject.name.Equals("SIBPU"))
        {
            // Next is off once SINowPage reaches SIMaxPage.
            if (PD.GetComponent<BagDetail>().SINowPage >= PD.GetComponent<BagDetail>().SIMaxPage)
            {
                // SINowPage and SIMaxPage are separate fields from NowPage and MaxPage on the same
                // BagDetail. Paging the item bag leaves this button's state unchanged, and paging
                // the SI screen leaves the item bag's buttons unchanged.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // With SINowPage 1 and SIMaxPage 2 the branch enables next. An SIMaxPage of 1
                // keeps it off from the start, so a single-page SI list offers no paging.
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // SI next sits in the same right slot.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出火苗库背包
        if (this.gameObject.name.Equals("ExitSIB"))
        {
            // The SI storage exit shares the standard top-right bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //获取背包三种能量
        if (this.gameObject.name.Equals("ResourceType1"))
        {
            // The heading for the first resource group spans ±0.1 W at 0.32–0.37 H, above the Food
            // and DKP row.
            SetSize(new Vector2(W * (-0.1f), W * (0.1f)), new Vector2(H * (0.32f), H * (0.37f)));
        }
        // Each resource cell is two objects. The panel carrying this script is sized and coloured
        // here, and a caption text object is found by name, FoodT for Food. The caption need not
        // be a child of the panel, but it must be active for Find to return it.
        if (this.gameObject.name.Equals("Food"))
        {
            // The count is appended after the fixed caption through string concatenation, so a
            // count of 12 shows as "物资:12". The text object is found by its own name, separate
            // from this panel's name.
            GameObject.Find("FoodT").GetComponent<Text>().text = "物资:" + PD.GetComponent<Bag>().Food;
            // The resource cells form two columns: −0.4 to −0.05 W on the left and 0.05 to 0.4 W
            // on the right, with a 0.1 W gap around the centre. Food and DKP share the 0.23–0.30 H
            // row.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (0.23f), H * (0.30f)));
            // Resource cells use light grey at 0.9 with full alpha, lighter than the 0.5 halo
            // behind them.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // With W = 1000 the DKP cell spans 50 to 400 and the Food cell −400 to −50. Each cell is
        // therefore 350 units wide, with a 100-unit gap across the centre line.
        if (this.gameObject.name.Equals("DKP"))
        {
            // DKP is read from the Bag component on PD and appended to its caption.
            GameObject.Find("DKPT").GetComponent<Text>().text = "屠龙点数:" + PD.GetComponent<Bag>().DKP;
            // DKP shares Food's H band, 0.23 to 0.30, so with H = 800 both cells span 184 to 240.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (0.23f), H * (0.30f)));
            // DKP uses the same light grey, fully opaque.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // BlackMarketCoin's caption object is BMCT and DeathCoin's is DCT, shortened names rather
        // than the full cell name plus T used by Food, DKP and the material cells. Renaming either
        // caption object in the scene requires the string here to change with it.
        if (this.gameObject.name.Equals("BlackMarketCoin"))
        {
            // The count is turned into text by string concatenation, which calls its ToString. A
            // count of 40 gives "黑市硬币:40", with no space after the colon.
            GameObject.Find("BMCT").GetComponent<Text>().text = "黑市硬币:" + PD.GetComponent<Bag>().BlackMarketCoin;
            // The second row of this group, 0.15–0.22 H, sits 0.01 H below the first. Rows here
            // are 0.07 H tall.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (0.15f), H * (0.22f)));
            // This fully opaque light grey matches Food and DKP, so all four resource cells share
            // one colour.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // DeathCoin is the right-hand cell of the second resource row, opposite BlackMarketCoin.
        if (this.gameObject.name.Equals("DeathCoin"))
        {
            // The caption and count are joined as for Food, so 3 coins display as "死亡硬币:3".
            GameObject.Find("DCT").GetComponent<Text>().text = "死亡硬币:" + PD.GetComponent<Bag>().DeathCoin;
            // With H = 800 this second row spans 120 to 176, 56 units tall. The first row, at 0.23
            // to 0.30 H, spans 184 to 240, so 8 units separate the two.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (0.15f), H * (0.22f)));
            // DeathCoin's colour matches the other three resource cells, so it does not stand out
            // within its group.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        //获取背包四种材料
        if (this.gameObject.name.Equals("ResourceType2"))
        {
            // The heading for the second group sits at 0.05–0.10 H, between the two blocks of
            // cells.
            SetSize(new Vector2(W * (-0.1f), W * (0.1f)), new Vector2(H * (0.05f), H * (0.10f)));
        }
        // The material block lists GearPiece, Alloy, Rubber and Gear from top to bottom in the
        // left column. The four plant cells fill the right column, each paired with the left cell
        // in the same band.
        if (this.gameObject.name.Equals("GearPiece"))
        {
            // The caption is the fixed text "机械龙骨零件:" followed by the GearPiece count read from
            // the Bag on PD at that moment. A count of 7 shows as "机械龙骨零件:7".
            GameObject.Find("GearPieceT").GetComponent<Text>().text = "机械龙骨零件:" + PD.GetComponent<Bag>().GearPiece;
            // Material rows are 0.08 H tall with 0.03 H gaps: 0 to −0.08, −0.11 to −0.19, −0.22 to
            // −0.30 and −0.33 to −0.41. Left and right cells share each row.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.08f), H * (0f)));
            // With H = 800 the GearPiece cell spans −64 to 0, so its top edge sits exactly on the
            // vertical centre, 0.05 H below the lower edge of the ResourceType2 heading.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // Alloy is the second cell of the left material column, directly below GearPiece.
        if (this.gameObject.name.Equals("Alloy"))
        {
            // Material counts are read from the Bag component on PD on every pass, so the label
            // reflects the current stored value.
            GameObject.Find("AlloyT").GetComponent<Text>().text = "高密度合金:" + PD.GetComponent<Bag>().Alloy;
            // With H = 800 this row spans −152 to −88. That leaves 24 units, 0.03 H, below
            // GearPiece's lower edge at −64.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.19f), H * (-0.11f)));
            // Alloy uses the same opaque light grey as the other material cells.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        if (this.gameObject.name.Equals("Rubber"))
        {
            // Rubber's caption is the text "橡胶:" followed by its current count from the Bag on PD.
            GameObject.Find("RubberT").GetComponent<Text>().text = "橡胶:" + PD.GetComponent<Bag>().Rubber;
            // With H = 800 the third material row spans −240 to −176.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.3f), H * (-0.22f)));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // Gear's caption is GearT, a different object from GearPieceT, so the two similarly named
        // cells write to separate labels even though both names begin with Gear.
        if (this.gameObject.name.Equals("Gear"))
        {
            // The caption reads "高精度齿轮:" followed by the Gear count, for example "高精度齿轮:3" for a
            // count of 3.
            GameObject.Find("GearT").GetComponent<Text>().text = "高精度齿轮:" + PD.GetComponent<Bag>().Gear;
            // Gear sits lowest in the left column, −0.41 to −0.33 H, just above the paging height
            // used by other screens.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.41f), H * (-0.33f)));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // BluePlant starts the right material column, beside GearPiece.
        if (this.gameObject.name.Equals("BluePlant"))
        {
            // Each plant caption is a fixed label followed by that plant's count from the Bag on
            // PD, written to the caption named after the cell plus T.
            GameObject.Find("BluePlantT").GetComponent<Text>().text = "蓝色植物:" + PD.GetComponent<Bag>().BluePlant;
            // BluePlant takes the right-hand cell of GearPiece's row, so the two share the H band
            // 0 to −0.08.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.08f), H * (0f)));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // RedPlant pairs with Alloy in the second material row.
        if (this.gameObject.name.Equals("RedPlant"))
        {
            GameObject.Find("RedPlantT").GetComponent<Text>().text = "红色植物:" + PD.GetComponent<Bag>().RedPlant;
            // RedPlant uses the same H band as Alloy. Only the W pair changes, 0.05 to 0.4 instead
            // of −0.4 to −0.05.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.19f), H * (-0.11f)));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        // YellowPlant pairs with Rubber in the third material row.
        if (this.gameObject.name.Equals("YellowPlant"))
        {
            // With W = 1000 this right-column cell spans 50 to 400, matching the 350-unit width of
            // the left-column cells.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.3f), H * (-0.22f)));
            // YellowPlant is drawn at alpha 0.5, while every other material cell uses 1.
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.5f));
        }
        // GreenPlant ends the right material column, beside Gear.
        if (this.gameObject.name.Equals("GreenPlant"))
        {
            // GreenPlant takes the right cell of the bottom material row, beside Gear.
            GameObject.Find("GreenPlantT").GetComponent<Text>().text = "绿色植物:" + PD.GetComponent<Bag>().GreenPlant;
            // With H = 800 the bottom material row spans −328 to −264, the same band as Gear.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.41f), H * (-0.33f)));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 1f));
        }
        //退出材料背包
        if (this.gameObject.name.Equals("ExitMB"))
        {
            // The material bag's exit button sits at 0.35–0.40 H. The other exit buttons use
            // 0.38–0.43.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.35f), H * (0.4f)));
        }
        // The mastery screen shows five counts, MasteryLv1 to MasteryLv5 from the Bag on PD, one
        // per row, each written to its own caption Lv1T to Lv5T. None of these rows sets a colour
        // or Button state in this method.
        if (this.gameObject.name.Equals("Level1"))
        {
            // The "\n" puts the count on a second line under the caption. The cell is 0.1 H tall
            // to fit both lines.
            GameObject.Find("Lv1T").GetComponent<Text>().text = "专精训练数据Lv1:\n" + PD.GetComponent<Bag>().MasteryLv1;
            // Mastery rows use 0.1 H bands at 0.20–0.30, 0.05–0.15, −0.10–0, −0.25 to −0.15 and
            // −0.40 to −0.30. This is the item row layout shifted down by 0.05 H.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.20f), H * (0.30f)));
        }
        if (this.gameObject.name.Equals("Level2"))
        {
            // A count of 0 shows "专精训练数据Lv2:" on the first line and "0" on the second.
            GameObject.Find("Lv2T").GetComponent<Text>().text = "专精训练数据Lv2:\n" + PD.GetComponent<Bag>().MasteryLv2;
            // With H = 800 Level2 spans 40 to 120, which leaves 40 units below Level1's lower edge
            // at 160.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.05f), H * (0.15f)));
        }
        if (this.gameObject.name.Equals("Level3"))
        {
            // Level3's caption follows the same two-line form, reading MasteryLv3.
            GameObject.Find("Lv3T").GetComponent<Text>().text = "专精训练数据Lv3:\n" + PD.GetComponent<Bag>().MasteryLv3;
            // Level3's upper edge sits exactly on 0 H. With H = 800 it spans −80 to 0.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.1f), H * (0f)));
        }
        if (this.gameObject.name.Equals("Level4"))
        {
            GameObject.Find("Lv4T").GetComponent<Text>().text = "专精训练数据Lv4:\n" + PD.GetComponent<Bag>().MasteryLv4;
            // With H = 800 Level4 spans −200 to −120, again 40 units below the row above it.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.25f), H * (-0.15f)));
        }
        if (this.gameObject.name.Equals("Level5"))
        {
            // Level5 ends at −0.40 H. This screen has no paging row.
            GameObject.Find("Lv5T").GetComponent<Text>().text = "专精训练数据Lv5:\n" + PD.GetComponent<Bag>().MasteryLv5;
            // With H = 800 Level5 spans −320 to −240.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.4f), H * (-0.3f)));
        }
        //退出职业背包
        if (this.gameObject.name.Equals("ExitRB"))
        {
            // The mastery screen's exit sits in the standard 0.38–0.43 H band, just above Level1,
            // which ends at 0.30 H.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //大主界面背包
        //背包大晕
        if (this.gameObject.name.Equals("BG"))
        {
            // The main bag's halo uses the same ±0.48 bounds and grey as IBBG, so the two screens
            // line up when swapped.
            SetSize(new Vector2(W * (-0.48f), W * (0.48f)), new Vector2(H * (-0.48f), H * (0.48f)));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 1));
        }
        //背包框
        if (this.gameObject.name.Equals("C"))
        {
            // This frame uses the same inset and 0.9 alpha as IBC.
            SetSize(new Vector2(W * (-0.45f), W * (0.45f)), new Vector2(H * (-0.46f), H * (0.46f)));
            SetColor(new Color(0.9f, 0.9f, 0.9f, 0.9f));
        }
        //装备栏1
        if (this.gameObject.name.Equals("Armor1"))
        {
            // Armour paging maps each row to an absolute stored slot: page 1 shows AS1–AS5, page 2
            // shows AS6–AS10. Row n on page p reads slot n + 5 × (p − 1), so row 1 on page 2 reads
            // AS6. The equipped checks compare NowHat, NowBody and NowFoot with that absolute
            // number, not with the row. Only pages 1 and 2 are mapped here. On any other page
            // value neither the label nor the tint is rewritten, and the button state below
            // follows whatever text the label already held.
            if(PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                //装备栏1被装备
                if(PD.GetComponent<Bag>().AS1.x != 0)
                {
                    //显示
                    if(OD.GetComponent<SetGameMenu>().NowHat == 1)
                    {
                        // The equipped markers are tested in a fixed order: head, then body, then
                        // feet. If the same absolute index were held in more than one of NowHat,
                        // NowBody and NowFoot, only the first match would label and fade the slot.
                        // The name comes from GetArmorNameByCode with x as the first argument and
                        // y as the second, both cast to int.
                        GameObject.Find("AT1").GetComponent<Text>().text = "已装备:头部"+"\n"+GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        // SetColorByQuality receives y as a float, while the name lookup receives
                        // (int) casts, which truncate toward zero. For a whole-number y such as 2,
                        // both calls see the same value.
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                        // An equipped slot first takes the quality colour and is then rewritten
                        // with the same RGB and alpha forced to 0.2. The quality colour must be
                        // assigned on the line above, because this line reads it back from the
                        // Image. For example, a quality colour of (1, 0.5, 0, 1) ends as (1, 0.5,
                        // 0, 0.2). Only the three equipped branches fade the slot. An unequipped
                        // item keeps whatever alpha SetColorByQuality returns.
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if(OD.GetComponent<SetGameMenu>().NowBody == 1)
                    {
                        // The body marker is tested only when NowHat is not 1. An item equipped
                        // only on the body reaches this branch and is labelled "已装备:身体" above its
                        // name.
                        GameObject.Find("AT1").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                        // The fade here works the same way as in the head branch: the quality
                        // colour is read back from the Image and written again with alpha 0.2.
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if(OD.GetComponent<SetGameMenu>().NowFoot == 1)
                    {
                        // This branch is reached only when neither NowHat nor NowBody equals 1.
                        // The foot label keeps the same layout, with the marker on the first line
                        // and the item name on the second.
                        GameObject.Find("AT1").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // This branch covers an item that is stored but not equipped in any of the
                        // three positions. It shows the bare name and keeps the full quality
                        // colour with no alpha override.
                        GameObject.Find("AT1").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        // This branch writes the colour straight from SetColorByQuality. A row
                        // that was faded to 0.2 while equipped therefore gets that colour's own
                        // alpha back on the first pass after NowHat, NowBody and NowFoot all stop
                        // equalling 1.
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                    }
                }
                else
                {
                    // An empty slot is still tinted from the y component of its stored value, so
                    // whatever y remains in AS1 after it is emptied still decides the colour. The
                    // text is set to the sentinel "空", which the check after the page branches
                    // turns into a disabled button.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                    // This branch sets the colour before the text, while the filled branches set
                    // the text first. Neither step reads the other's result, so the order has no
                    // effect on the outcome.
                    GameObject.Find("AT1").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // The page-2 row 1 shows AS6. An x of 0 there means empty, regardless of what AS1
                // holds.
                if (PD.GetComponent<Bag>().AS6.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 6)
                    {
                        // On page 2 the markers are compared with 6, the absolute slot that row 1
                        // shows there. An item equipped from AS6 shows its marker only while
                        // ArmorNowPage is 2.
                        GameObject.Find("AT1").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 6)
                    {
                        // With NowBody 6 and ArmorNowPage 2, row 1 reads "已装备:身体" and AS6's name,
                        // and the colour is faded on the line after next.
                        GameObject.Find("AT1").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 6)
                    {
                        // Foot on page 2 is checked last, against 6, after head and body have
                        // failed to match.
                        GameObject.Find("AT1").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // If NowHat is 1 while this page shows AS6, row 1 gets no marker. Each
                        // page compares the markers with its own absolute slot, so a page-1 index
                        // never matches here.
                        GameObject.Find("AT1").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                    }
                }
                else
                {
                    // An empty AS6 is tinted from AS6.y, not from AS1.y, so the same empty row can
                    // have a different colour on page 1 and page 2.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                    GameObject.Find("AT1").GetComponent<Text>().text = "空";
                }
            }
            // The button state is derived from the label text, not from the stored slot. It must
            // therefore come after the page branches above, which write either a name or "空" into
            // AT1. "空" is written exactly when the slot's x is 0, so an empty slot is not
            // clickable. Moving this check above the branches would make it follow the previous
            // frame's text.
            if (GameObject.Find("AT1").GetComponent<Text>().text.Equals("空"))
            {
                // A filled label is not "空" unless GetArmorNameByCode itself returns exactly "空".
                // An equipped label starts with "已装备:", and an unequipped one is the name. So in
                // the bag screen only empty slots are disabled, and equipped items stay clickable.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Armour row 1 takes the top band, 0.25–0.35 H. The size is applied after the state is
            // set, on every pass.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //装备栏2
        if (this.gameObject.name.Equals("Armor2"))
        {
            // Row 2 reads AS2 on page 1 and AS7 on page 2. The markers compare with 2 or 7
            // respectively.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // An x of 0 marks the slot as empty. Any other value is treated as a stored item
                // code.
                if (PD.GetComponent<Bag>().AS2.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 2)
                    {
                        // AT2 is row 2's label. Each ArmorN block writes and then reads only its
                        // own ATN, so the five rows never change one another's label or button
                        // state.
                        GameObject.Find("AT2").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 2)
                    {
                        // With ArmorNowPage 1 and NowBody 2, row 2 shows "已装备:身体" on one line and
                        // AS2's name on the next.
                        GameObject.Find("AT2").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 2)
                    {
                        GameObject.Find("AT2").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS2 shows only its name, at SetColorByQuality's own alpha.
                        GameObject.Find("AT2").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                    // "空" is written last in this branch, and the check after the page branches
                    // then disables the row.
                    GameObject.Find("AT2").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // Only AS7.x is tested for emptiness. A nonzero x with any y counts as a stored
                // item and is passed to GetArmorNameByCode.
                if (PD.GetComponent<Bag>().AS7.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 7)
                    {
                        GameObject.Find("AT2").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 7)
                    {
                        // On page 2, row 2's markers compare with 7. With NowHat 2 and NowBody 7,
                        // the head test fails and this body branch labels the row.
                        GameObject.Find("AT2").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 7)
                    {
                        GameObject.Find("AT2").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS7 item shows only its name at full quality colour.
                        GameObject.Find("AT2").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                    GameObject.Find("AT2").GetComponent<Text>().text = "空";
                }
            }
            // The button follows the AT2 text written above, so it is off exactly when "空" was
            // written.
            if (GameObject.Find("AT2").GetComponent<Text>().text.Equals("空"))
            {
                // With AT2 reading "空" the row is disabled. Only a page value of 1 or 2 rewrites
                // AT2 first.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 1080 row 2 spans 108 to 216.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.10f), H * (0.20f)));
        }
        //装备栏3
        if (this.gameObject.name.Equals("Armor3"))
        {
            // Row 3 reads AS3 on page 1 and AS8 on page 2. The markers compare with 3 or 8.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // AS3 and AS8 share this row and are never shown together, since ArmorNowPage
                // picks which one is read.
                if (PD.GetComponent<Bag>().AS3.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 3)
                    {
                        GameObject.Find("AT3").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 3)
                    {
                        // With NowBody 3 on page 1, row 3 reads "已装备:身体" and AS3's name, faded to
                        // alpha 0.2.
                        GameObject.Find("AT3").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 3)
                    {
                        GameObject.Find("AT3").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS3 keeps full quality colour and the bare name.
                        GameObject.Find("AT3").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                    GameObject.Find("AT3").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // On page 2 the row tests AS8.x, so AS3's contents play no part while page 2 is
                // shown.
                if (PD.GetComponent<Bag>().AS8.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 8)
                    {
                        GameObject.Find("AT3").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 8)
                    {
                        GameObject.Find("AT3").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 8)
                    {
                        // The foot marker for row 3 on page 2 compares with 8.
                        GameObject.Find("AT3").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("AT3").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                    GameObject.Find("AT3").GetComponent<Text>().text = "空";
                }
            }
            // The button state depends on AT3 having been written in the branch above.
            if (GameObject.Find("AT3").GetComponent<Text>().text.Equals("空"))
            {
                // Row 3 is disabled only when AT3 was set to "空" by the branch that ran this pass.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 1080 the centre band spans −54 to 54.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //装备栏4
        if (this.gameObject.name.Equals("Armor4"))
        {
            // Row 4 reads AS4 on page 1 and AS9 on page 2. The markers compare with 4 or 9.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // Row 4 follows the same two-page pattern with AS4 and AS9 and the label AT4.
                if (PD.GetComponent<Bag>().AS4.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 4)
                    {
                        GameObject.Find("AT4").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 4)
                    {
                        GameObject.Find("AT4").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 4)
                    {
                        // With NowFoot 4 and NowHat and NowBody both different from 4, row 4 is
                        // labelled "已装备:脚部".
                        GameObject.Find("AT4").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("AT4").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                    GameObject.Find("AT4").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // On page 2 row 4 reads AS9, and an x of 0 there writes "空" to AT4.
                if (PD.GetComponent<Bag>().AS9.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 9)
                    {
                        GameObject.Find("AT4").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 9)
                    {
                        GameObject.Find("AT4").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 9)
                    {
                        GameObject.Find("AT4").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS9 item shows only its name.
                        GameObject.Find("AT4").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                    GameObject.Find("AT4").GetComponent<Text>().text = "空";
                }
            }
            // The button is off when AT4 holds "空".
            if (GameObject.Find("AT4").GetComponent<Text>().text.Equals("空"))
            {
                // An empty slot leaves AT4 as "空", which disables the row here.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 1080 row 4 spans −216 to −108.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //装备栏5
        if (this.gameObject.name.Equals("Armor5"))
        {
            // Row 5 reads AS5 on page 1 and AS10 on page 2. The markers compare with 5 or 10, the
            // last absolute armour index this screen shows.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // Row 5 reads AS5 on page 1, the last slot of that page.
                if (PD.GetComponent<Bag>().AS5.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 5)
                    {
                        GameObject.Find("AT5").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 5)
                    {
                        GameObject.Find("AT5").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 5)
                    {
                        GameObject.Find("AT5").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS5 item shows only its name at the quality colour's own
                        // alpha.
                        GameObject.Find("AT5").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                    GameObject.Find("AT5").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // AS10 is the highest armour slot read in this method. A value above 10 in NowHat,
                // NowBody or NowFoot matches no row on either page, so no row shows that marker.
                if (PD.GetComponent<Bag>().AS10.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 10)
                    {
                        GameObject.Find("AT5").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 10)
                    {
                        GameObject.Find("AT5").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 10)
                    {
                        GameObject.Find("AT5").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS10 item shows only its name.
                        GameObject.Find("AT5").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                    GameObject.Find("AT5").GetComponent<Text>().text = "空";
                }
            }
            // The button is off when AT5 holds "空".
            if (GameObject.Find("AT5").GetComponent<Text>().text.Equals("空"))
            {
                // As in the other armour rows, this row is disabled exactly when AT5 was set to
                // "空", and stays enabled for filled slots whether or not they are equipped.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Armour row 5 uses the bottom band, which ends 0.05 H above the paging row.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }

        //出战装备界面
        //装备栏1
        if (this.gameObject.name.Equals("CArmor1"))
        {
            // The deployment armour screen pages with the same ArmorNowPage as the armour bag,
            // read from the BagDetail on PD. Both screens therefore always show the same page, and
            // turning a page in one moves the other. The row mapping matches the bag screen: row 1
            // is AS1 on page 1 and AS6 on page 2.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // An x of 0 in AS1 shows "空" in CAT1 but, unlike the bag screen, leaves the button
                // governed by NowOpen2.
                if (PD.GetComponent<Bag>().AS1.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 1)
                    {
                        // The deployment screen writes CAT labels, not AT, so the bag screen's AT1
                        // and this CAT1 can coexist. Each block touches only its own label while
                        // reading the same AS slots and markers.
                        GameObject.Find("CAT1").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 1)
                    {
                        GameObject.Find("CAT1").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 1)
                    {
                        // Even in the deployment screen, a foot-equipped item in AS1 is faded and
                        // marked "已装备:脚部". The NowOpen2 check further down decides clickability
                        // separately.
                        GameObject.Find("CAT1").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped stored armour item in the deployment screen shows its bare
                        // name at full colour.
                        GameObject.Find("CAT1").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS1.x, (int)PD.GetComponent<Bag>().AS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                    }
                }
                else
                {
                    // The "空" written to CAT1 here is display only. Nothing in this block reads
                    // CAT1 back, unlike the bag screen, where the same text decides the button.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS1.y);
                    GameObject.Find("CAT1").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 1)
                {
                    // In the deployment screens, clickability is decided only by NowOpen2 matching
                    // this row's absolute index, which is 1 on this page. Emptiness is not
                    // consulted. Unlike the bag screen, a slot showing "空" stays clickable unless
                    // its index equals NowOpen2. The check sits inside the page branch, so each
                    // page compares with its own absolute index.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen2 other than 1, including 0 or a page-2 index such as 6, enables
                    // this row while page 1 is shown.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // On page 2, row 1 of the deployment screen reads AS6.
                if (PD.GetComponent<Bag>().AS6.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 6)
                    {
                        // Page 2 compares the armour markers with 6, matching AS6, which this row
                        // shows here.
                        GameObject.Find("CAT1").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 6)
                    {
                        GameObject.Find("CAT1").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 6)
                    {
                        GameObject.Find("CAT1").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped AS6 shows only its name in CAT1.
                        GameObject.Find("CAT1").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS6.x, (int)PD.GetComponent<Bag>().AS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS6.y);
                    GameObject.Find("CAT1").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 6)
                {
                    // On page 2 the same row is slot 6, so it is disabled only when NowOpen2 is 6.
                    // If ArmorNowPage is neither 1 nor 2, this button keeps its last interactable
                    // value.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Once page 2 is shown, a NowOpen2 of 1 no longer disables this row, because
                    // this branch compares with 6. The disabled row is whichever row is showing
                    // the NowOpen2 slot on the current page.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // The size is applied on every pass regardless of page, so the layout holds even when
            // the page value matches neither branch.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //装备栏2
        if (this.gameObject.name.Equals("CArmor2"))
        {
            // In the deployment armour screen, row 2 reads AS2 or AS7, labelled in CAT2 rather
            // than AT2.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // CArmor2 reads the same AS2 and AS7 values as Armor2, so at any page both screens
                // show the same item in row 2.
                if (PD.GetComponent<Bag>().AS2.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 2)
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 2)
                    {
                        // With NowBody 2 and NowHat not 2, CAT2 is labelled "已装备:身体" above AS2's
                        // name.
                        GameObject.Find("CAT2").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 2)
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS2.x, (int)PD.GetComponent<Bag>().AS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS2.y);
                    // An empty AS2 writes "空" to CAT2, but the row's clickability still comes only
                    // from NowOpen2 below.
                    GameObject.Find("CAT2").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 2)
                {
                    // Disabled only while NowOpen2 is 2.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen2 other than 2 enables this row on page 1.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // On page 2 row 2 shows AS7, tested by its x component alone.
                if (PD.GetComponent<Bag>().AS7.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 7)
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 7)
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 7)
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT2").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS7.x, (int)PD.GetComponent<Bag>().AS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS7.y);
                    GameObject.Find("CAT2").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 7)
                {
                    // Page 2 compares NowOpen2 with 7.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen2 other than 7 enables this row on page 2.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // CArmor2 uses the same band as Armor2 and Weapon2, so rows line up when one screen
            // replaces another.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.10f), H * (0.20f)));
        }
        //装备栏3
        if (this.gameObject.name.Equals("CArmor3"))
        {
            // Row 3 reads AS3 or AS8 into CAT3.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // CArmor3 reads the same slots as Armor3. Only the label name, CAT3, and the
                // button rule differ.
                if (PD.GetComponent<Bag>().AS3.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 3)
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 3)
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 3)
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS3.x, (int)PD.GetComponent<Bag>().AS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS3.y);
                    GameObject.Find("CAT3").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 3)
                {
                    // Disabled only while NowOpen2 is 3.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // With NowOpen2 at 3 and ArmorNowPage 1, this is the only one of the five
                    // CArmor rows that is disabled, since each row compares with a different
                    // index.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // On page 2 row 3 tests AS8.x for emptiness.
                if (PD.GetComponent<Bag>().AS8.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 8)
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 8)
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 8)
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT3").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS8.x, (int)PD.GetComponent<Bag>().AS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS8.y);
                    GameObject.Find("CAT3").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 8)
                {
                    // Page 2 compares NowOpen2 with 8.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // With NowOpen2 at 8, this row is disabled only on page 2. On page 1 the same
                    // row compares with 3 and stays enabled.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // With H = 900 the centre band spans −45 to 45.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //装备栏4
        if (this.gameObject.name.Equals("CArmor4"))
        {
            // Row 4 reads AS4 or AS9 into CAT4.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // CArmor4 reads AS4 on page 1 and AS9 on page 2, labelled in CAT4.
                if (PD.GetComponent<Bag>().AS4.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 4)
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 4)
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 4)
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS4.x, (int)PD.GetComponent<Bag>().AS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS4.y);
                    GameObject.Find("CAT4").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 4)
                {
                    // Disabled only while NowOpen2 is 4.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen2 other than 4 enables this row on page 1.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // On page 2 the row shows AS9 and compares the markers with 9.
                if (PD.GetComponent<Bag>().AS9.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 9)
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 9)
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 9)
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT4").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS9.x, (int)PD.GetComponent<Bag>().AS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS9.y);
                    GameObject.Find("CAT4").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 9)
                {
                    // Page 2 compares NowOpen2 with 9.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen2 other than 9 enables this row on page 2.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // With H = 900 row 4 spans −180 to −90.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //装备栏5
        if (this.gameObject.name.Equals("CArmor5"))
        {
            // Row 5 reads AS5 or AS10 into CAT5.
            if (PD.GetComponent<BagDetail>().ArmorNowPage == 1)
            {
                // CArmor5 is the last deployment armour row, reading AS5 or AS10 into CAT5.
                if (PD.GetComponent<Bag>().AS5.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 5)
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 5)
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 5)
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS5.x, (int)PD.GetComponent<Bag>().AS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS5.y);
                    GameObject.Find("CAT5").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 5)
                {
                    // Disabled only while NowOpen2 is 5.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().ArmorNowPage == 2)
            {
                // AS10 is the highest armour slot the deployment screen reads.
                if (PD.GetComponent<Bag>().AS10.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowHat == 10)
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = "已装备:头部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowBody == 10)
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = "已装备:身体" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowFoot == 10)
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = "已装备:脚部" + "\n" + GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CAT5").GetComponent<Text>().text = GetArmorNameByCode((int)PD.GetComponent<Bag>().AS10.x, (int)PD.GetComponent<Bag>().AS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().AS10.y);
                    GameObject.Find("CAT5").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen2 == 10)
                {
                    // Page 2 compares NowOpen2 with 10.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // No branch compares NowOpen2 with a value above 10, so such a value disables
                    // none of the deployment armour rows.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // Deployment armour row 5 uses the same bottom band.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //武器1
        if (this.gameObject.name.Equals("CWeapon1"))
        {
            // The deployment weapon screen reads WS1–WS10 under the same scheme as armour: page 1
            // shows WS1–WS5 and page 2 shows WS6–WS10. Row 1 is WS1 or WS6. WeaponNowPage is
            // shared with the weapon bag screen through the BagDetail on PD.
            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // An x of 0 in WS1 marks the weapon slot empty.
                if (PD.GetComponent<Bag>().WS1.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 1)
                    {
                        // Weapon markers are checked in the order NowEquip1, NowEquip2, NowEquip3,
                        // labelled main hand one, main hand two and off hand. An index held in two
                        // of them shows only the first label. As with armour, an equipped weapon
                        // is faded to alpha 0.2 on the following line.
                        GameObject.Find("CWT1").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        // The weapon row passes y to the same SetColorByQuality helper the armour
                        // rows use, and then forces alpha to 0.2 in the same way.
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 1)
                    {
                        // Main hand two is tested only when NowEquip1 is not 1.
                        GameObject.Find("CWT1").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 1)
                    {
                        // Off hand is the last marker tested. A weapon with index 1 in NowEquip1
                        // never shows this label, even if NowEquip3 also holds 1.
                        GameObject.Find("CWT1").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // An unequipped stored weapon in the deployment screen shows its bare name
                        // at full colour.
                        GameObject.Find("CWT1").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        // With no marker matching, the row is at full colour and its label is the
                        // weapon name alone.
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                    }
                }
                else
                {
                    // An empty WS1 is still tinted from WS1.y before "空" is written to CWT1.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                    GameObject.Find("CWT1").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 1)
                {
                    // Deployment weapon rows are disabled when NowOpen equals the row's absolute
                    // index. This screen uses NowOpen, while the deployment armour screen uses
                    // NowOpen2, so the two selections are tracked separately. An empty weapon slot
                    // stays clickable unless its index matches.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // NowOpen values from 2 to 10 all enable this row on page 1, since the
                    // comparison here is only with 1.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2, row 1 reads WS6.
                if (PD.GetComponent<Bag>().WS6.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 6)
                    {
                        // Page 2 compares the weapon markers with 6, the absolute slot of row 1 on
                        // this page.
                        GameObject.Find("CWT1").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 6)
                    {
                        GameObject.Find("CWT1").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 6)
                    {
                        GameObject.Find("CWT1").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT1").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                    }
                }
                else
                {
                    // An empty WS6 takes its tint from WS6.y, independent of WS1.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                    GameObject.Find("CWT1").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 6)
                {
                    // On page 2 row 1 is weapon slot 6, so the comparison is with 6.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // With NowOpen 1 and page 2 shown, this row is enabled, because page 2
                    // compares with 6.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // Deployment weapon row 1 uses the same top band as the other list screens.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //武器2
        if (this.gameObject.name.Equals("CWeapon2"))
        {
            // Deployment weapon row 2 reads WS2 on page 1 or WS7 on page 2 into CWT2.
            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Only WS2.x decides emptiness. A nonzero x is looked up by GetWeaponNameByCode
                // whatever its y.
                if (PD.GetComponent<Bag>().WS2.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 2)
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 2)
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 2)
                    {
                        // With NowEquip3 2 and neither main hand at 2, CWT2 is labelled "已装备:副手".
                        GameObject.Find("CWT2").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                    GameObject.Find("CWT2").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 2)
                {
                    // Disabled only while NowOpen is 2.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen other than 2 enables this row on page 1. NowOpen2 plays no part
                    // in the weapon rows.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2 the row tests WS7.x.
                if (PD.GetComponent<Bag>().WS7.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 7)
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 7)
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 7)
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT2").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                    GameObject.Find("CWT2").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 7)
                {
                    // Page 2 compares NowOpen with 7.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen other than 7 enables this row on page 2.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // With H = 720 row 2 spans 72 to 144.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.10f), H * (0.20f)));
        }
        //武器3
        if (this.gameObject.name.Equals("CWeapon3"))
        {
            // Row 3 reads WS3 or WS8 into CWT3.
            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Emptiness for row 3 is decided by WS3.x alone.
                if (PD.GetComponent<Bag>().WS3.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 3)
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 3)
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 3)
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                    GameObject.Find("CWT3").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 3)
                {
                    // Disabled only while NowOpen is 3.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // With NowOpen 3, this is the only one of the five CWeapon rows disabled on
                    // page 1.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2 row 3 shows WS8 and compares the markers with 8.
                if (PD.GetComponent<Bag>().WS8.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 8)
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 8)
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 8)
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT3").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                    GameObject.Find("CWT3").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 8)
                {
                    // Page 2 compares NowOpen with 8.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // With NowOpen 8 this row is disabled on page 2 and enabled on page 1.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // With H = 720 the centre band spans −36 to 36.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //武器4
        if (this.gameObject.name.Equals("CWeapon4"))
        {
            // Row 4 reads WS4 or WS9 into CWT4.
            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Row 4 reads WS4 on page 1, labelled in CWT4.
                if (PD.GetComponent<Bag>().WS4.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 4)
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 4)
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 4)
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                    GameObject.Find("CWT4").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 4)
                {
                    // Disabled only while NowOpen is 4.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen other than 4 enables this row on page 1.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2 the row shows WS9.
                if (PD.GetComponent<Bag>().WS9.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 9)
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 9)
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 9)
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT4").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                    GameObject.Find("CWT4").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 9)
                {
                    // Page 2 compares NowOpen with 9.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // Any NowOpen other than 9 enables this row on page 2.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // With H = 720 row 4 spans −144 to −72.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //武器5
        if (this.gameObject.name.Equals("CWeapon5"))
        {
            // Row 5 reads WS5 or WS10 into CWT5.
            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Row 5 is the last deployment weapon row, and WS5 and WS10 are the slots it
                // reads.
                if (PD.GetComponent<Bag>().WS5.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 5)
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 5)
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 5)
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                    GameObject.Find("CWT5").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 5)
                {
                    // Disabled only while NowOpen is 5.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // WS10 is the highest weapon slot read here, so NowEquip values above 10 mark no
                // row.
                if (PD.GetComponent<Bag>().WS10.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 10)
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = "已装备:主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 10)
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = "已装备:主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 10)
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = "已装备:副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("CWT5").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                    GameObject.Find("CWT5").GetComponent<Text>().text = "空";
                }
                //防止选择两次
                if (OD.GetComponent<SetGameMenu>().NowOpen == 10)
                {
                    // Page 2 compares NowOpen with 10.
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    // No branch compares NowOpen with a value above 10, so such a value disables
                    // none of the deployment weapon rows.
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // Deployment weapon row 5 uses the same bottom band.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //打开护甲背包文本
        if (this.gameObject.name.Equals("ABPage"))
        {
            // The same centred paging bounds are used here, −0.15 to 0.15 W at −0.45 to −0.40 H.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // The armour bag label uses ArmorNowPage/ArmorMaxPage, which the armour slot blocks
            // read as well. With page 2 of 2 it shows "2/2" and the rows read AS6–AS10.
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().ArmorNowPage + "/" + PD.GetComponent<BagDetail>().ArmorMaxPage;

        }
        //打开护甲背包上一页按钮
        if (this.gameObject.name.Equals("ABPD"))
        {
            // Previous turns off at page 1, where the rows show AS1–AS5.
            if (PD.GetComponent<BagDetail>().ArmorNowPage <= 1)
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // The armour paging buttons use the same left and right slots as the other screens.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //打开护甲背包下一页按钮
        if (this.gameObject.name.Equals("ABPU"))
        {
            // Next turns off at ArmorMaxPage. The slot blocks only map pages 1 and 2, so rows are
            // filled for those two pages only.
            if (PD.GetComponent<BagDetail>().ArmorNowPage >= PD.GetComponent<BagDetail>().ArmorMaxPage)
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出护甲背包
        if (this.gameObject.name.Equals("ExitAB"))
        {
            // Every exit button except the material bag's uses 0.2–0.4 W and 0.38–0.43 H.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //退出出战护甲背包
        if (this.gameObject.name.Equals("ExitCAB"))
        {
            // The deployment armour exit shares the standard exit bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //退出出战武器背包
        if (this.gameObject.name.Equals("ExitCWB"))
        {
            // The deployment weapon exit shares those bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //装备栏1
        if (this.gameObject.name.Equals("Weapon1"))
        {
            // The weapon bag's row 1 reads WS1 on page 1 and WS6 on page 2, into WT1. The markers
            // compare NowEquip1–3 with 1 or 6.
            if(PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // The weapon bag row reads the same WS1 as CWeapon1 but writes WT1, so both
                // screens show the same stored weapon in row 1 while keeping separate labels.
                if(PD.GetComponent<Bag>().WS1.x != 0)
                {
                    //显示
                    if(OD.GetComponent<SetGameMenu>().NowEquip1 == 1)
                    {
                        // The plain weapon bag labels equipped weapons with the hand name only,
                        // without the "已装备:" prefix that the deployment screen adds. Both screens
                        // share the same marker order and the same 0.2 alpha fade.
                        GameObject.Find("WT1").GetComponent<Text>().text = "主手一"+ "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if(OD.GetComponent<SetGameMenu>().NowEquip2 == 1)
                    {
                        // Main hand two is labelled "主手二" when NowEquip1 is not 1 but NowEquip2
                        // is.
                        GameObject.Find("WT1").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if(OD.GetComponent<SetGameMenu>().NowEquip3 == 1)
                    {
                        GameObject.Find("WT1").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        // The off-hand marker is only reached when the index is in neither main
                        // hand.
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        // A stored weapon that is not equipped keeps full quality colour and shows
                        // its name alone.
                        GameObject.Find("WT1").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS1.x, (int)PD.GetComponent<Bag>().WS1.y);
                        // Without a matching marker the label is only the weapon name, and the row
                        // keeps SetColorByQuality's own alpha.
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                    }
                }
                else
                {
                    // An empty weapon slot still takes its colour from the y component of WS1
                    // before the sentinel text is written.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS1.y);
                    // Here "空" is both the displayed text and the value read in the check after
                    // the page branches, which disables the row.
                    GameObject.Find("WT1").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // Page 2 of the weapon bag reads WS6 for row 1.
                if (PD.GetComponent<Bag>().WS6.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 6)
                    {
                        // Page 2 compares the markers with 6 and shows WS6.
                        GameObject.Find("WT1").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 6)
                    {
                        GameObject.Find("WT1").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 6)
                    {
                        GameObject.Find("WT1").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT1").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS6.x, (int)PD.GetComponent<Bag>().WS6.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                    }
                }
                else
                {
                    // An empty WS6 is tinted from WS6.y.
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS6.y);
                    GameObject.Find("WT1").GetComponent<Text>().text = "空";
                }
            }
            // As in the armour bag, the button follows the label text just written. It is off
            // exactly when the page branch wrote "空", meaning the slot's x was 0.
            if (GameObject.Find("WT1").GetComponent<Text>().text.Equals("空"))
            {
                // The bag rows disable only empty slots. Unlike the deployment rows, NowOpen plays
                // no part here, so a selected weapon stays clickable in the bag.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // The weapon bag rows use the same five bands as the armour bag.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //装备栏2
        if (this.gameObject.name.Equals("Weapon2"))
        {
            // Row 2 reads WS2 or WS7 into WT2.
            if(PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                if (PD.GetComponent<Bag>().WS2.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 2)
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 2)
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 2)
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS2.x, (int)PD.GetComponent<Bag>().WS2.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS2.y);
                    GameObject.Find("WT2").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2 row 2 reads WS7 and compares the markers with 7.
                if (PD.GetComponent<Bag>().WS7.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 7)
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 7)
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 7)
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT2").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS7.x, (int)PD.GetComponent<Bag>().WS7.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS7.y);
                    GameObject.Find("WT2").GetComponent<Text>().text = "空";
                }
            }
            // The button follows the WT2 text written above.
            if (GameObject.Find("WT2").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 1000 row 2 spans 100 to 200.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.10f), H * (0.20f)));
        }
        //装备栏3
        if (this.gameObject.name.Equals("Weapon3"))
        {
            // Row 3 reads WS3 or WS8 into WT3.
            if (PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Row 3 reads WS3 on page 1 and compares the markers with 3.
                if (PD.GetComponent<Bag>().WS3.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 3)
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 3)
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 3)
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS3.x, (int)PD.GetComponent<Bag>().WS3.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS3.y);
                    GameObject.Find("WT3").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // Row 3's page-2 slot is WS8, and its markers compare with 8.
                if (PD.GetComponent<Bag>().WS8.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 8)
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 8)
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 8)
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT3").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS8.x, (int)PD.GetComponent<Bag>().WS8.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS8.y);
                    GameObject.Find("WT3").GetComponent<Text>().text = "空";
                }
            }
            // The button follows the WT3 text written above.
            if (GameObject.Find("WT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Row 3 uses the centre band, −0.05 to 0.05 H.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //装备栏4
        if (this.gameObject.name.Equals("Weapon4"))
        {
            // Row 4 reads WS4 or WS9 into WT4.
            if(PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Row 4 reads WS4 on page 1, and its markers compare with 4.
                if (PD.GetComponent<Bag>().WS4.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 4)
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 4)
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 4)
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS4.x, (int)PD.GetComponent<Bag>().WS4.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS4.y);
                    GameObject.Find("WT4").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2 row 4 reads WS9, and its markers compare with 9.
                if (PD.GetComponent<Bag>().WS9.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 9)
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 9)
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 9)
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT4").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS9.x, (int)PD.GetComponent<Bag>().WS9.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS9.y);
                    GameObject.Find("WT4").GetComponent<Text>().text = "空";
                }
            }
            // The button follows the WT4 text written above.
            if (GameObject.Find("WT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 1000 row 4 spans −200 to −100.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //装备栏5
        if (this.gameObject.name.Equals("Weapon5"))
        {
            // Row 5 reads WS5 or WS10 into WT5.
            if(PD.GetComponent<BagDetail>().WeaponNowPage == 1)
            {
                // Row 5 reads WS5 on page 1.
                if (PD.GetComponent<Bag>().WS5.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 5)
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 5)
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 5)
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS5.x, (int)PD.GetComponent<Bag>().WS5.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS5.y);
                    GameObject.Find("WT5").GetComponent<Text>().text = "空";
                }
            }
            else if (PD.GetComponent<BagDetail>().WeaponNowPage == 2)
            {
                // On page 2 row 5 reads WS10, and its markers compare with 10.
                if (PD.GetComponent<Bag>().WS10.x != 0)
                {
                    //显示
                    if (OD.GetComponent<SetGameMenu>().NowEquip1 == 10)
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = "主手一" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip2 == 10)
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = "主手二" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else if (OD.GetComponent<SetGameMenu>().NowEquip3 == 10)
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = "副手" + "\n" + GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = new Color(this.gameObject.GetComponent<Image>().color.r, this.gameObject.GetComponent<Image>().color.g, this.gameObject.GetComponent<Image>().color.b, 0.2f);
                    }
                    else
                    {
                        GameObject.Find("WT5").GetComponent<Text>().text = GetWeaponNameByCode((int)PD.GetComponent<Bag>().WS10.x, (int)PD.GetComponent<Bag>().WS10.y);
                        this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                    }
                }
                else
                {
                    this.gameObject.GetComponent<Image>().color = SetColorByQuality(PD.GetComponent<Bag>().WS10.y);
                    GameObject.Find("WT5").GetComponent<Text>().text = "空";
                }
            }
            // The button follows the WT5 text written above.
            if (GameObject.Find("WT5").GetComponent<Text>().text.Equals("空"))
            {
                // WT5 reading "空" disables the row. Any name, with or without a hand label,
                // enables it.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Row 5 uses the bottom band, −0.35 to −0.25 H.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //打开武器背包文本
        if (this.gameObject.name.Equals("WBPage"))
        {
            // The page label is sized before its text is set. The bounds do not depend on the
            // text.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // The weapon bag label uses WeaponNowPage/WeaponMaxPage, shared with the deployment
            // weapon rows.
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().WeaponNowPage + "/" + PD.GetComponent<BagDetail>().WeaponMaxPage;

        }
        //打开武器背包上一页按钮
        if (this.gameObject.name.Equals("WBPD"))
        {
            // Previous is off at page 1 or below.
            if (PD.GetComponent<BagDetail>().WeaponNowPage <= 1)
            {
                // With WeaponNowPage 1 previous is off, and the rows show WS1 to WS5.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Weapon paging uses the same left slot.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //打开武器背包下一页按钮
        if (this.gameObject.name.Equals("WBPU"))
        {
            // Next is off at or past WeaponMaxPage. The weapon rows map pages 1 and 2 only.
            if (PD.GetComponent<BagDetail>().WeaponNowPage >= PD.GetComponent<BagDetail>().WeaponMaxPage)
            {
                // With WeaponNowPage 2 and WeaponMaxPage 2 next is off, and the rows show WS6 to
                // WS10.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Weapon paging uses the same right slot.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出武器背包
        if (this.gameObject.name.Equals("ExitWB"))
        {
            // The weapon bag exit uses the same top-right bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //退出出战护甲背包
        if (this.gameObject.name.Equals("ExitCAB"))
        {
            // This exit uses the same bounds as the deployment armour exit above.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //打开商店火苗库物品栏1
        if (this.gameObject.name.Equals("Goods1"))
        {
            // Goods rows set their bounds first, then the label, tint and button state. The bounds
            // do not depend on which shop is open, so a goods row keeps its band across shop
            // changes.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
            // The goods text is fetched from GetGoodsName with this row number and written before
            // the empty check below, which reads it back. The shop code must return exactly "空"
            // for an unused row to disable it.
            GameObject.Find("GT1").GetComponent<Text>().text = GetGoodsName(1);
            // The goods tint depends on which shop is open. Shops 2 and 3 tint by SetGoodsColor
            // for this row, and shop 1 uses plain opaque white. For any other NowShop value the
            // colour from the last pass is left as it was.
            if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Shop 2 tints goods row 1 by SetGoodsColor(1).
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(1);
            }
            else if(OD.GetComponent<InStory>().NowShop == 3)
            {
                // Shop 3 applies the same per-row goods colour as shop 2.
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(1);
            }
            else if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Opaque white here means shop 1 rows show no quality tint at all.
                this.gameObject.GetComponent<Image>().color = new Color(1, 1, 1, 1);
            }
            // The button follows the label just written on the line above, so the order of these
            // two steps matters.
            if (GameObject.Find("GT1").GetComponent<Text>().text.Equals("空"))
            {
                // With GT1 holding "空" the row ignores clicks.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
        }
        //打开商店火苗库物品栏2
        if (this.gameObject.name.Equals("Goods2"))
        {
            // Goods row 2 takes name and tint for index 2 and sits in the second shared band.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.1f), H * (0.2f)));
            // GetGoodsName receives only the row number, 1 to 5. No page value is passed from this
            // block.
            GameObject.Find("GT2").GetComponent<Text>().text = GetGoodsName(2);
            if (OD.GetComponent<InStory>().NowShop == 2)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(2);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(2);
            }
            else if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Shop 1 paints row 2 opaque white, whatever goods it holds.
                this.gameObject.GetComponent<Image>().color = new Color(1, 1, 1, 1);
            }
            // The empty check reads GT2 after GetGoodsName(2) has written it, so row 2's state
            // follows the name returned on this same pass.
            if (GameObject.Find("GT2").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
        }
        //打开商店火苗库物品栏3
        if (this.gameObject.name.Equals("Goods3"))
        {
            // Goods row 3 uses index 3 and the centre band, −0.05 to 0.05 H.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
            // Row 3 writes GT3 from GetGoodsName(3) before the empty check reads it.
            GameObject.Find("GT3").GetComponent<Text>().text = GetGoodsName(3);
            if (OD.GetComponent<InStory>().NowShop == 2)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(3);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(3);
            }
            else if (OD.GetComponent<InStory>().NowShop == 1)
            {
                this.gameObject.GetComponent<Image>().color = new Color(1, 1, 1, 1);
            }
            // Row 3 is disabled exactly when GetGoodsName(3) returned "空".
            if (GameObject.Find("GT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
        }
        //打开商店火苗库物品栏4
        if (this.gameObject.name.Equals("Goods4"))
        {
            // Goods row 4 uses index 4.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
            // Row 4 writes GT4 from GetGoodsName(4) before its empty check.
            GameObject.Find("GT4").GetComponent<Text>().text = GetGoodsName(4);
            if (OD.GetComponent<InStory>().NowShop == 2)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(4);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(4);
            }
            else if (OD.GetComponent<InStory>().NowShop == 1)
            {
                this.gameObject.GetComponent<Image>().color = new Color(1, 1, 1, 1);
            }
            // Row 4's state follows GT4 as just written.
            if (GameObject.Find("GT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
        }
        //打开商店火苗库物品栏5
        if (this.gameObject.name.Equals("Goods5"))
        {
            // Goods row 5 uses index 5 and the bottom band, −0.35 to −0.25 H.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
            // Row 5 writes GT5 from GetGoodsName(5).
            GameObject.Find("GT5").GetComponent<Text>().text = GetGoodsName(5);
            if (OD.GetComponent<InStory>().NowShop == 2)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(5);
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                this.gameObject.GetComponent<Image>().color = SetGoodsColor(5);
            }
            else if (OD.GetComponent<InStory>().NowShop == 1)
            {
                this.gameObject.GetComponent<Image>().color = new Color(1, 1, 1, 1);
            }
            // Row 5's state follows GT5 as just written.
            if (GameObject.Find("GT5").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
        }
        //打开商店火苗库背包文本
        if (this.gameObject.name.Equals("SPage"))
        {
            // The page label's bounds are set before the shop check, so they apply even when
            // NowShop matches none of the three shops.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // The page text is written only for shops 1, 2 and 3, each reading NowPage from its
            // own component on OD. Any other NowShop value leaves the previous label in place. The
            // size above is applied in every case.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // The maximum page is the literal "/2" for every shop. It matches the fixed limit
                // of 2 that the next-page buttons test, so changing a shop's page count means
                // changing both places.
                this.gameObject.GetComponent<Text>().text = OD.GetComponent<GoodsList>().NowPage + "/2";
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Shop 2's page comes from the Smithy component on OD.
                this.gameObject.GetComponent<Text>().text = OD.GetComponent<Smithy>().NowPage + "/2";
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Shop 3's page comes from the DKPShop component on OD.
                this.gameObject.GetComponent<Text>().text = OD.GetComponent<DKPShop>().NowPage + "/2";
            }
        }
        //打开商店火苗库背包上一页按钮
        if (this.gameObject.name.Equals("SPD"))
        {
            // The previous-page state is read from whichever shop component matches NowShop. With
            // any other value the button keeps its earlier interactable state.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Shop 1's page comes from the GoodsList component on OD. With NowPage 1 previous
                // is off, and with 2 it is on.
                if (OD.GetComponent<GoodsList>().NowPage <= 1)
                {
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Shop 2's previous button follows Smithy's page.
                if (OD.GetComponent<Smithy>().NowPage <= 1)
                {
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Shop 3's previous button follows DKPShop's page.
                if (OD.GetComponent<DKPShop>().NowPage <= 1)
                {
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // The previous-page button takes the left slot of the shared paging row.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //打开商店火苗库背包下一页按钮
        if (this.gameObject.name.Equals("SPU"))
        {
            // The three shops track pages in separate components, so switching shops shows that
            // shop's own page rather than a shared one.
            if (OD.GetComponent<InStory>().NowShop == 1)
            {
                // Next page is off at page 2 or higher, the same fixed ceiling as the "/2" label.
                // There is no MaxPage field for shops as there is for the bag and storage screens.
                if (OD.GetComponent<GoodsList>().NowPage >= 2)
                {
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (OD.GetComponent<InStory>().NowShop == 2)
            {
                // Shop 2's next button stops at page 2.
                if (OD.GetComponent<Smithy>().NowPage >= 2)
                {
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            else if (OD.GetComponent<InStory>().NowShop == 3)
            {
                // Shop 3's next button stops at page 2.
                if (OD.GetComponent<DKPShop>().NowPage >= 2)
                {
                    this.gameObject.GetComponent<Button>().interactable = false;
                }
                else
                {
                    this.gameObject.GetComponent<Button>().interactable = true;
                }
            }
            // The next-page button takes the right slot of the paging row.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出商店火苗库背包
        if (this.gameObject.name.Equals("ExitIS"))
        {
            // The shop's exit uses the same top-right bounds as the other exit buttons.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //打开个人仓库物品栏1
        if (this.gameObject.name.Equals("ISto1"))
        {
            // As with the item bag, the label is filled elsewhere, and only the "空" sentinel
            // decides whether the button works.
            if (GameObject.Find("IStoT1").GetComponent<Text>().text.Equals("空"))
            {
                // Each storage row reads the label with its own number, IStoT1 for row 1 through
                // IStoT10 for row 10. With W = 1000 the left column used by rows 1 to 5 spans −400
                // to −50.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Personal storage uses two columns of five: rows 1–5 on the left at −0.4 to −0.05 W,
            // and rows 6–10 on the right at 0.05 to 0.4 W. Row k and row k + 5 share an H band.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //打开个人仓库物品栏2
        if (this.gameObject.name.Equals("ISto2"))
        {
            // Row 2 reads IStoT2 and sits below row 1 in the left column.
            if (GameObject.Find("IStoT2").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 2 is left column, second band, 0.1–0.2 H.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (0.1f), H * (0.2f)));
        }
        //打开个人仓库物品栏3
        if (this.gameObject.name.Equals("ISto3"))
        {
            if (GameObject.Find("IStoT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 3 is left column, centre band.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //打开个人仓库物品栏4
        if (this.gameObject.name.Equals("ISto4"))
        {
            if (GameObject.Find("IStoT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 4 is left column, fourth band, −0.2 to −0.1 H.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //打开个人仓库物品栏5
        if (this.gameObject.name.Equals("ISto5"))
        {
            if (GameObject.Find("IStoT5").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 5 ends the left column in the bottom band.
            SetSize(new Vector2(W * (-0.4f), W * (-0.05f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //打开个人仓库物品栏6
        if (this.gameObject.name.Equals("ISto6"))
        {
            // Row 6 reads IStoT6. With W = 1000 the right column spans 50 to 400, so rows 1 and 6
            // sit side by side with 100 units between them.
            if (GameObject.Find("IStoT6").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Row 6 starts the right column in the top band, 0.25–0.35 H, beside row 1.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //打开个人仓库物品栏7
        if (this.gameObject.name.Equals("ISto7"))
        {
            if (GameObject.Find("IStoT7").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 7 is right column, second band, beside row 2.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (0.1f), H * (0.2f)));
        }
        //打开个人仓库物品栏8
        if (this.gameObject.name.Equals("ISto8"))
        {
            if (GameObject.Find("IStoT8").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 8 is right column, centre band, beside row 3.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //打开个人仓库物品栏9
        if (this.gameObject.name.Equals("ISto9"))
        {
            if (GameObject.Find("IStoT9").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage row 9 is right column, fourth band, beside row 4.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //打开个人仓库物品栏10
        if (this.gameObject.name.Equals("ISto10"))
        {
            // Row 10 reads IStoT10 and is the last storage row handled in this method.
            if (GameObject.Find("IStoT10").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Row 10 closes the right column in the bottom band, beside row 5.
            SetSize(new Vector2(W * (0.05f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //商店仓库文本
        if (this.gameObject.name.Equals("IStoPage"))
        {
            // Storage paging reuses the centred label bounds of the bag screens.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // Storage pages come from NowIStoPage and MaxIStoPage on the BagDetail on PD. For
            // example, 1 and 4 display as "1/4".
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().NowIStoPage + "/" + PD.GetComponent<BagDetail>().MaxIStoPage;

        }
        //商店仓库上一页按钮
        if (this.gameObject.name.Equals("IStoPD"))
        {
            // Previous is off at page 1 or below.
            if (PD.GetComponent<BagDetail>().NowIStoPage <= 1)
            {
                // With NowIStoPage 1 previous is off.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage paging uses the same left slot.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //商店仓库下一页按钮
        if (this.gameObject.name.Equals("IStoPU"))
        {
            // Next is off once NowIStoPage reaches MaxIStoPage.
            if (PD.GetComponent<BagDetail>().NowIStoPage >= PD.GetComponent<BagDetail>().MaxIStoPage)
            {
                // With NowIStoPage 4 and MaxIStoPage 4 next is off. With 3 and 4 it is on.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Storage paging uses the same right slot.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出商店仓库
        if (this.gameObject.name.Equals("ExitISto"))
        {
            // The storage exit uses the same top-right bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //打开个人护甲仓库物品栏1
        if (this.gameObject.name.Equals("ASto1"))
        {
            // Armour storage rows rely on labels filled elsewhere, with "空" as the only disabling
            // value.
            if (GameObject.Find("AStoT1").GetComponent<Text>().text.Equals("空"))
            {
                // ASto rows read AStoT1 to AStoT5, labels separate from the armour bag's AT1 to
                // AT5, so storage rows and bag rows hold independent text.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Armour storage rows use the full ±0.4 W width, unlike personal item storage, which
            // splits into two columns.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //打开个人护甲仓库物品栏2
        if (this.gameObject.name.Equals("ASto2"))
        {
            if (GameObject.Find("AStoT2").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.1f), H * (0.2f)));
        }
        //打开个人护甲仓库物品栏3
        if (this.gameObject.name.Equals("ASto3"))
        {
            if (GameObject.Find("AStoT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //打开个人护甲仓库物品栏4
        if (this.gameObject.name.Equals("ASto4"))
        {
            if (GameObject.Find("AStoT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //打开个人护甲仓库物品栏5
        if (this.gameObject.name.Equals("ASto5"))
        {
            if (GameObject.Find("AStoT5").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 1000 this bottom band spans −350 to −250.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //护甲仓库文本
        if (this.gameObject.name.Equals("AStoPage"))
        {
            // Armour storage paging uses the same bounds.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // Armour storage keeps its own page pair, NowAStoPage and MaxAStoPage, independent of
            // ArmorNowPage used by the armour bag.
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().NowAStoPage + "/" + PD.GetComponent<BagDetail>().MaxAStoPage;

        }
        //护甲仓库上一页按钮
        if (this.gameObject.name.Equals("AStoPD"))
        {
            // Previous is off at page 1 or below, so it is also off if the page is 0.
            if (PD.GetComponent<BagDetail>().NowAStoPage <= 1)
            {
                // With NowAStoPage 1 previous is off.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Armour storage previous sits in the same left slot.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //护甲仓库下一页按钮
        if (this.gameObject.name.Equals("AStoPU"))
        {
            // Next is off when NowAStoPage is at or past MaxAStoPage.
            if (PD.GetComponent<BagDetail>().NowAStoPage >= PD.GetComponent<BagDetail>().MaxAStoPage)
            {
                // NowAStoPage 2 with MaxAStoPage 3 leaves next on. With 3 and 3 it turns off.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Armour storage next sits in the same right slot.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出护甲仓库
        if (this.gameObject.name.Equals("ExitASto"))
        {
            // The armour storage exit uses the same bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
        //打开个人武器仓库物品栏1
        if (this.gameObject.name.Equals("WSto1"))
        {
            // Weapon storage rows follow the same rule: the button is off only when the label is
            // exactly "空".
            if (GameObject.Find("WStoT1").GetComponent<Text>().text.Equals("空"))
            {
                // WSto rows read WStoT1 to WStoT5, separate from the weapon bag's WT labels.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // These rows reuse the five standard bands, so they align with the weapon bag rows.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.25f), H * (0.35f)));
        }
        //打开个人武器仓库物品栏2
        if (this.gameObject.name.Equals("WSto2"))
        {
            if (GameObject.Find("WStoT2").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (0.1f), H * (0.2f)));
        }
        //打开个人武器仓库物品栏3
        if (this.gameObject.name.Equals("WSto3"))
        {
            if (GameObject.Find("WStoT3").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.05f), H * (0.05f)));
        }
        //打开个人武器仓库物品栏4
        if (this.gameObject.name.Equals("WSto4"))
        {
            if (GameObject.Find("WStoT4").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.2f), H * (-0.1f)));
        }
        //打开个人武器仓库物品栏5
        if (this.gameObject.name.Equals("WSto5"))
        {
            if (GameObject.Find("WStoT5").GetComponent<Text>().text.Equals("空"))
            {
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // With H = 900 this bottom band spans −315 to −225.
            SetSize(new Vector2(W * (-0.4f), W * (0.4f)), new Vector2(H * (-0.35f), H * (-0.25f)));
        }
        //武器仓库文本
        if (this.gameObject.name.Equals("WStoPage"))
        {
            // Weapon storage paging uses the same bounds.
            SetSize(new Vector2(W * (-0.15f), W * (0.15f)), new Vector2(H * (-0.45f), H * (-0.4f)));
            // Weapon storage pages with NowWStoPage and MaxWStoPage, separate from WeaponNowPage.
            this.gameObject.GetComponent<Text>().text = PD.GetComponent<BagDetail>().NowWStoPage + "/" + PD.GetComponent<BagDetail>().MaxWStoPage;

        }
        //武器仓库上一页按钮
        if (this.gameObject.name.Equals("WStoPD"))
        {
            // Previous is off at page 1 or below.
            if (PD.GetComponent<BagDetail>().NowWStoPage <= 1)
            {
                // With NowWStoPage 1 previous is off.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Weapon storage previous sits in the same left slot.
            SetSize(new Vector2(W * (-0.4f), W * (-0.2f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //武器仓库下一页按钮
        if (this.gameObject.name.Equals("WStoPU"))
        {
            // Next is off at or past MaxWStoPage.
            if (PD.GetComponent<BagDetail>().NowWStoPage >= PD.GetComponent<BagDetail>().MaxWStoPage)
            {
                // NowWStoPage 2 with MaxWStoPage 2 turns next off.
                this.gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                this.gameObject.GetComponent<Button>().interactable = true;
            }
            // Weapon storage next sits in the same right slot.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (-0.45f), H * (-0.4f)));
        }
        //退出武器仓库
        if (this.gameObject.name.Equals("ExitWSto"))
        {
            // The weapon storage exit uses the same bounds.
            SetSize(new Vector2(W * (0.2f), W * (0.4f)), new Vector2(H * (0.38f), H * (0.43f)));
        }
    }
}
