/*
 * Builds the player-facing text for item details, quest lines, bounty entries and monster-trace
 * prompts. Each method reads a number from another component (PlayerData on PD, or Enemy, Bonus
 * and TalkStr on OD) and writes the matching string into a field of this component instead of
 * returning it. The fields keep whatever the last call produced until the method runs again, so
 * the method has to be called after the source number changes.
 */
using UnityEngine;

public partial class TalkStr : MonoBehaviour{

  /// <summary>
  /// Maps NowItem 1–9 to text made of a name, a flavour paragraph and an effect paragraph,
  /// separated by blank lines. Items 7–9 are ammunition and have no effect paragraph. Any other
  /// value, including 0 or a negative number, sets IDString to null, so no text from a previously
  /// selected item is left behind.
  /// </summary>
  private void GetItemDetail() {
    if (NowItem == 1) { IDString = "绷带\n\n最普遍也是最好用的医疗用品，在废土行动的人都会随身携带\n\n可战斗外使用，使用后立即回复40%生命值"; }
    else if (NowItem == 2) { IDString = "止痛药\n\n比较珍贵的医疗用品，能够帮助你在战斗中降低痛感以集中精力\n\n可战斗外使用，使用后每次行动回复10%生命值，持续六回合"; }
    else if (NowItem == 3) { IDString = "废酸\n\n仍有一定价值的工业废料，如果由工厂提炼，还能从中获取不少有价值的工业原料，但对你来说在另一种意义上也有相当不错的价值\n\n向敌人泼废酸，使其防御力降低50%，持续六回合"; }
    else if (NowItem == 4) { IDString = "咖啡\n\n相当不错的饮品，提神醒脑，帮助你在过于疲劳的情况下仍然能够保持清醒\n\n使用后回复5行动点数"; }
    else if (NowItem == 5) { IDString = "烟雾弹\n\n如果你经常在战区行动，那么带上这个说不定能救你一命\n\n使用后闪避率提升30%，持续六回合"; }
    else if (NowItem == 6) { IDString = "特殊工具\n\n对武器进行暂时的特殊改造，使其能够发挥超出预期的性能，由于会对武器造成过大的负担，无法连续使用\n\n使用后一回合内造成的第一次伤害翻倍，八回合后可再次使用"; }
    else if (NowItem == 7) { IDString = "大口径子弹\n\n栓狙，半自动步枪，自动步枪所使用的子弹"; }
    else if (NowItem == 8) { IDString = "小口径子弹\n\n手枪，冲锋枪所使用的子弹"; }
    else if (NowItem == 9) { IDString = "霰弹枪子弹\n\n霰弹枪所使用的子弹"; }
    else { IDString = null; }
  }
  /// <summary>
  /// MainQuestStr changes only when Story is zero or more; a negative Story keeps the previous
  /// quest text. The bounty line comes from a separate NowWanted check, so the two parts update
  /// independently.
  /// </summary>
  public void GetQuestStr() {
    // Only the 210, 214–215, 308–312 and 313–314 ranges show fixed text. Every other value,
    // including gaps such as 202 or 204, ends up showing StoryM from OD's TalkStr, either through a
    // branch or through the final else.
    if (PD.GetComponent<PlayerData>().Story >= 0) {
      // Every branch starts with the same header and a line break. For example, Story 310 falls in
      // the 308–312 range and shows fixed text, while 216 matches no range, reaches the final else
      // and shows StoryM.
      if (PD.GetComponent<PlayerData>().Story < 102) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 102 && PD.GetComponent<PlayerData>().Story < 201) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 201 && PD.GetComponent<PlayerData>().Story < 202) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 203 && PD.GetComponent<PlayerData>().Story < 204) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 205 && PD.GetComponent<PlayerData>().Story < 206) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 206 && PD.GetComponent<PlayerData>().Story < 207) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 208 && PD.GetComponent<PlayerData>().Story < 209) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 210 && PD.GetComponent<PlayerData>().Story < 211) { MainQuestStr = "主线任务:\n跟小队成员一起想办法撤离"; }
      else if (PD.GetComponent<PlayerData>().Story >= 214 && PD.GetComponent<PlayerData>().Story < 216) { MainQuestStr = "主线任务:\n跟阿库玛一起行动"; }
      else if (PD.GetComponent<PlayerData>().Story >= 218 && PD.GetComponent<PlayerData>().Story < 301) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 303 && PD.GetComponent<PlayerData>().Story < 304) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 305 && PD.GetComponent<PlayerData>().Story < 306) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 307 && PD.GetComponent<PlayerData>().Story < 308) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else if (PD.GetComponent<PlayerData>().Story >= 308 && PD.GetComponent<PlayerData>().Story < 313) { MainQuestStr = "主线任务:\n继续【前进】，与暴怒汇合"; }
      else if (PD.GetComponent<PlayerData>().Story >= 313 && PD.GetComponent<PlayerData>().Story < 315) { MainQuestStr = "主线任务:\n继续【前进】，找到运送俘虏的卡车"; }
      else if (PD.GetComponent<PlayerData>().Story >= 317 && PD.GetComponent<PlayerData>().Story < 400) { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
      else { MainQuestStr = "主线任务:\n" + OD.GetComponent<TalkStr>().StoryM; }
    }
    // HuntingStr is only rewritten when NowWanted is above zero. At zero or below it keeps its old
    // text. Only a value above 3 clears it to null.
    if (OD.GetComponent<Enemy>().NowWanted > 0) {
      // The progress suffix is WantedNowCount followed by a slash and WantedTarget. For example,
      // counts of 2 and 5 give "2/5" after the target name. The string starts with a line break
      // before its header.
      if (OD.GetComponent<Enemy>().NowWanted == 1) { HuntingStr = "\n悬赏任务:\n击败土匪头目" + OD.GetComponent<Enemy>().WantedNowCount + "/" + OD.GetComponent<Enemy>().WantedTarget; }
      else if (OD.GetComponent<Enemy>().NowWanted == 2) { HuntingStr = "\n悬赏任务:\n击败邪教教徒" + OD.GetComponent<Enemy>().WantedNowCount + "/" + OD.GetComponent<Enemy>().WantedTarget; }
      else if (OD.GetComponent<Enemy>().NowWanted == 3) { HuntingStr = "\n悬赏任务:\n击败神秘杀手" + OD.GetComponent<Enemy>().WantedNowCount + "/" + OD.GetComponent<Enemy>().WantedTarget; }
      else { HuntingStr = null; }
    }
  }
  /// <summary>
  /// Fills four slots with the same three bounty texts: the active bounty from NowWanted and three
  /// board offers from Wanted1–3. Each slot has a full text and a short name (the N fields). In
  /// every slot, 1–3 pick the bounty, 0 clears both fields to null, and any other value leaves them
  /// unchanged.
  /// </summary>
  public void GetWantedStr() {
    if (OD.GetComponent<Enemy>().NowWanted == 1) {
      // The full text joins the name, the description and a reward line with blank lines.
      // NowWantedStrN repeats only the name.
      NowWantedStr = "土匪首领" + "\n\n" + "长期率领匪众于废土劫掠各城邦之间流通的物资，规模不大，如果有人能够解决其首领，必将准备丰厚报酬" + "\n\n" + "报酬:24屠龙点数，12物资";
      NowWantedStrN = "土匪首领";
    }
    else if (OD.GetComponent<Enemy>().NowWanted == 2) {
      NowWantedStr = "邪教教众" + "\n\n" + "信仰邪神的邪教信徒，以消灭罪恶为由，四处火烧无辜民众，现在掌握了其中一伙人员的位置，如果有人能够解决这个威胁，必将准备丰厚报酬" + "\n\n" + "报酬:16屠龙点数，16物资";
      NowWantedStrN = "邪教教众";
    }
    else if (OD.GetComponent<Enemy>().NowWanted == 3) {
      NowWantedStr = "反叛杀手" + "\n\n" + "曾是解决了众多悬赏目标的勇者，但是某天突然开始接手神秘组织的悬赏开始屠杀曾经的同伴，“屠龙者终将为龙”，现在为他带去终结吧" + "\n\n" + "报酬:36屠龙点数，22物资";
      NowWantedStrN = "反叛杀手";
    }
    else if (OD.GetComponent<Enemy>().NowWanted == 0) {
      // Zero clears both the full text and the name, so a slot with no bounty leaves no old entry
      // behind.
      NowWantedStr = null;
      NowWantedStrN = null;
    }
    // The board slots repeat the texts of the active slot word for word. Changing a bounty's text
    // or reward means editing all four places.
    if (OD.GetComponent<Enemy>().Wanted1 == 1) {
      WantedStr1 = "土匪首领" + "\n\n" + "长期率领匪众于废土劫掠各城邦之间流通的物资，规模不大，如果有人能够解决其首领，必将准备丰厚报酬" + "\n\n" + "报酬:24屠龙点数，12物资";
      WantedStrN1 = "土匪首领";
    }
    else if (OD.GetComponent<Enemy>().Wanted1 == 2) {
      WantedStr1 = "邪教教众" + "\n\n" + "信仰邪神的邪教信徒，以消灭罪恶为由，四处火烧无辜民众，现在掌握了其中一伙人员的位置，如果有人能够解决这个威胁，必将准备丰厚报酬" + "\n\n" + "报酬:16屠龙点数，16物资";
      WantedStrN1 = "邪教教众";
    }
    else if (OD.GetComponent<Enemy>().Wanted1 == 3) {
      WantedStr1 = "反叛杀手" + "\n\n" + "曾是解决了众多悬赏目标的勇者，但是某天突然开始接手神秘组织的悬赏开始屠杀曾经的同伴，“屠龙者终将为龙”，现在为他带去终结吧" + "\n\n" + "报酬:36屠龙点数，22物资";
      WantedStrN1 = "反叛杀手";
    }
    else if (OD.GetComponent<Enemy>().Wanted1 == 0) {
      WantedStr1 = null;
      WantedStrN1 = null;
    }
    if (OD.GetComponent<Enemy>().Wanted2 == 1) {
      WantedStr2 = "土匪首领" + "\n\n" + "长期率领匪众于废土劫掠各城邦之间流通的物资，规模不大，如果有人能够解决其首领，必将准备丰厚报酬" + "\n\n" + "报酬:24屠龙点数，12物资";
      WantedStrN2 = "土匪首领";
    }
    else if (OD.GetComponent<Enemy>().Wanted2 == 2) {
      WantedStr2 = "邪教教众" + "\n\n" + "信仰邪神的邪教信徒，以消灭罪恶为由，四处火烧无辜民众，现在掌握了其中一伙人员的位置，如果有人能够解决这个威胁，必将准备丰厚报酬" + "\n\n" + "报酬:16屠龙点数，16物资";
      WantedStrN2 = "邪教教众";
    }
    else if (OD.GetComponent<Enemy>().Wanted2 == 3) {
      WantedStr2 = "反叛杀手" + "\n\n" + "曾是解决了众多悬赏目标的勇者，但是某天突然开始接手神秘组织的悬赏开始屠杀曾经的同伴，“屠龙者终将为龙”，现在为他带去终结吧" + "\n\n" + "报酬:36屠龙点数，22物资";
      WantedStrN2 = "反叛杀手";
    }
    else if (OD.GetComponent<Enemy>().Wanted2 == 0) {
      WantedStr2 = null;
      WantedStrN2 = null;
    }
    if (OD.GetComponent<Enemy>().Wanted3 == 1) {
      WantedStr3 = "土匪首领" + "\n\n" + "长期率领匪众于废土劫掠各城邦之间流通的物资，规模不大，如果有人能够解决其首领，必将准备丰厚报酬" + "\n\n" + "报酬:24屠龙点数，12物资";
      WantedStrN3 = "土匪首领";
    }
    else if (OD.GetComponent<Enemy>().Wanted3 == 2) {
      WantedStr3 = "邪教教众" + "\n\n" + "信仰邪神的邪教信徒，以消灭罪恶为由，四处火烧无辜民众，现在掌握了其中一伙人员的位置，如果有人能够解决这个威胁，必将准备丰厚报酬" + "\n\n" + "报酬:16屠龙点数，16物资";
      WantedStrN3 = "邪教教众";
    }
    else if (OD.GetComponent<Enemy>().Wanted3 == 3) {
      WantedStr3 = "反叛杀手" + "\n\n" + "曾是解决了众多悬赏目标的勇者，但是某天突然开始接手神秘组织的悬赏开始屠杀曾经的同伴，“屠龙者终将为龙”，现在为他带去终结吧" + "\n\n" + "报酬:36屠龙点数，22物资";
      WantedStrN3 = "反叛杀手";
    }
    else if (OD.GetComponent<Enemy>().Wanted3 == 0) {
      WantedStr3 = null;
      WantedStrN3 = null;
    }
  }
  /// <summary>
  /// Sets SHT from Bonus.NowMonster 1–7. There is no else branch, so any other value keeps the
  /// previous prompt.
  /// </summary>
  public void GetSHT() {
    // Values 1 and 2 share a leaf colour, as do 3 and 4, and 5 and 6. The even value of each pair
    // describes larger tracks, and 7 describes the largest tracks with mixed leaves.
    if (OD.GetComponent<Bonus>().NowMonster == 1) { SHT = "地面上有数个野兽脚印，脚印附近有蓝色叶片掉落，要在这片区域布下诱饵吗"; }
    else if (OD.GetComponent<Bonus>().NowMonster == 2) {  SHT = "地面上有数个较大的野兽脚印，脚印附近有蓝色叶片掉落，要在这片区域布下诱饵吗"; }
    else if (OD.GetComponent<Bonus>().NowMonster == 3) { SHT = "地面上有数个野兽脚印，脚印附近有红叶片掉落，要在这片区域布下诱饵吗"; }
    else if (OD.GetComponent<Bonus>().NowMonster == 4) {  SHT = "地面上有数个较大的野兽脚印，脚印附近有红色叶片掉落，要在这片区域布下诱饵吗"; }
    else if (OD.GetComponent<Bonus>().NowMonster == 5) { SHT = "地面上有数个野兽脚印，脚印附近有绿色叶片掉落，要在这片区域布下诱饵吗"; }
    else if (OD.GetComponent<Bonus>().NowMonster == 6) { SHT = "地面上有数个较大的野兽脚印，脚印附近有绿色叶片掉落，要在这片区域布下诱饵吗"; }
    else if (OD.GetComponent<Bonus>().NowMonster == 7) { SHT = "地面上有数个硕大的野兽脚印，脚印附近有各色叶片掉落，要在这片区域布下诱饵吗"; }
  }
}
