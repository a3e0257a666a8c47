/*
 * Spends one training-material item from the Bag component on PD to raise a mastery counter in
 * PD's PlayerData by one, for the sect and skill slot chosen in OD's SetGameMenu. The sect number
 * (1 to 3) picks a family of five counters, MeMaS, AsMaS or WaMaS, and the skill number (1 to 5)
 * picks one counter in that family. That counter's current value (0 to 4) picks which of the five
 * Bag counts, MasteryLv1 to MasteryLv5, pays for the step. On success the open ConfigMaUP clone is
 * destroyed; when the needed count is below one, a warning prefab is created under the object
 * named "1" instead. NowSelectSect and NowMaSkill must hold the wanted choice before the call, and
 * a call that matches no branch changes nothing.
 */
using UnityEngine;

public partial class OtherMenu : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; everything it reads and writes lives on components
    /// of OD, PD and UD. One call moves at most one counter up by one and spends at most one item,
    /// because every test sits in an else-if chain that is left as soon as a branch runs. Climbing
    /// several levels therefore takes several calls, each paying from the next count in turn.
    /// Counter values outside 0 to 4, sect values other than 1 to 3 and skill values other than 1
    /// to 5 fall through every test, so nothing is spent and no warning appears.
    /// </summary>
    public void MasteryLevelUP()
    {
        // NowSelectSect is read afresh at each else-if. Sect 1 uses the MeMaS counters, sect 2
        // AsMaS and sect 3 WaMaS, while all three sects spend from the same five Bag counts, so
        // items bought for one sect are used up by another.
        if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
        {//万剑宗

            // NowMaSkill maps one to one onto the counters: slot 1 raises MeMaS1, slot 2 MeMaS2,
            // and so on up to slot 5 and MeMaS5.
            if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1 )
            {
             // The counter's current value, not the slot, chooses what is spent: value 0 costs a
             // MasteryLv1 item, value 1 a MasteryLv2 item, up to value 4 costing MasteryLv5. After
             // five successful calls the counter reads 5 and no test in this chain matches any
             // more.
             if(PD.GetComponent<PlayerData>().MeMaS1==0){//如果选择的技能0
              // An item is taken only when at least one is held, so a count that starts at zero or
              // above never goes negative here. Example: MasteryLv1 = 1 passes and drops to 0; a
              // later call for another slot still at 0 then takes the warning path.
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    // The item is removed first and the counter raised on the next line; neither
                    // write happens on the warning path, so the bag is never charged for a failed
                    // attempt.
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Raising MeMaS1 from 0 to 1 does not carry this same call into the value-1
                    // test, because that test is an else-if of the one just taken; the next call
                    // sees 1 and pays from MasteryLv2.
                    PD.GetComponent<PlayerData>().MeMaS1 += 1;  //这个技能的经验增加1
                   // Unity names copies made by Instantiate after their prefab with "(Clone)"
                   // appended, so this looks for a live copy of the ConfigMaUP prefab.
                   // GameObject.Find only sees active objects and returns the first match, so at
                   // most one copy is closed per call.
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     // Find runs a second time rather than reusing the first result. Destroy takes
                     // effect at the end of the frame, so the object is still in the scene for the
                     // rest of this call.
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                    // The text, which reads as a shortage of training material, is stored in
                    // TalkStr before the prefab is created, so a script on the new warning that
                    // reads TalkStr.Warning in Awake, OnEnable or Start already sees this message.
                    OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // The warning is parented to the active object named "1"; if GameObject.Find
                    // returns null, reading .transform throws a NullReferenceException, though
                    // nothing has been spent on this path. The ConfigMaUP clone is not touched, so
                    // it stays open after a failed attempt.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS1==1){//如果选择的技能1
              // Value 1 means one step has already been paid for on this slot; the second step
              // costs MasteryLv2, so MasteryLv1 items held in the bag do not help here.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    // Example: MasteryLv2 = 3 and MeMaS1 = 1 before the call give MasteryLv2 = 2
                    // and MeMaS1 = 2 after it.
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS1 += 1;  //这个技能的经验增加1
                   // Success closes the ConfigMaUP clone whichever count was spent, so the closing
                   // alone does not show which level was bought.
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                   // The message is the same for every count, so the warning does not say which of
                   // MasteryLv1 to MasteryLv5 ran short.
                   OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS1==2){//如果选择的技能2
              // Third step: MeMaS1 at 2 is paid for with MasteryLv3 only; MasteryLv2 and
              // MasteryLv4 are left alone.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    // Example: MasteryLv3 = 1 before the call leaves it at 0, so a second slot
                    // reaching this same step must wait for more MasteryLv3.
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS1==3){//如果选择的技能3
              // Fourth step: MeMaS1 at 3 needs one MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS1==4){//如果选择的技能4
              // Last step in this chain: value 4 spends MasteryLv5 and leaves MeMaS1 at 5, outside
              // every test, so later calls for this slot spend nothing and show no warning even
              // with an empty bag.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    // After this line MeMaS1 reads 5, the highest value this method can produce
                    // for the counter.
                    PD.GetComponent<PlayerData>().MeMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                    OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Reached only when MeMaS1 is exactly 4 and MasteryLv5 is below one.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
            {
             // MeMaS2 moves independently of MeMaS1 but draws on the same counts: with both at 0
             // and MasteryLv1 = 1, only the first of the two slots used can be raised.
             if(PD.GetComponent<PlayerData>().MeMaS2==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    // Spending is the same as for slot 1; only the counter written below differs.
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS2 += 1;  //这个技能的经验增加1
                   // The panel is closed after both writes, so a script destroyed with it has no
                   // part in the purchase.
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     // The failed attempt writes nothing to PlayerData or Bag; only
                     // TalkStr.Warning and the new warning object change.
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS2==1){//如果选择的技能1
              // Second step for slot 2, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    // Example: MeMaS2 = 1 becomes 2, so the next call for slot 2 moves to the
                    // MasteryLv3 test.
                    PD.GetComponent<PlayerData>().MeMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS2==2){//如果选择的技能2
              // Third step for slot 2, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS2==3){//如果选择的技能3
              // Fourth step for slot 2, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS2==4){//如果选择的技能4
              // Last step for slot 2; MeMaS2 ends at 5 and leaves every test behind.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // The object named "1" must be active for Find to return it, as on every
                    // warning path in this method.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
            {
             // MeMaS3 value picks the count in the same way: 0 pays from MasteryLv1 through to 4
             // paying from MasteryLv5.
             if(PD.GetComponent<PlayerData>().MeMaS3==0){//如果选择的技能0
              // Example: MasteryLv1 = 0 sends this call to the warning even if higher counts such
              // as MasteryLv4 are full.
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // MeMaS3 changes only here and in the four branches below, each adding exactly
                    // one.
                    PD.GetComponent<PlayerData>().MeMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS3==1){//如果选择的技能1
              // Second step for slot 3, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS3==2){//如果选择的技能2
              // Third step for slot 3, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    // Example: MeMaS3 = 2 becomes 3; five successful calls in all take it from 0
                    // to 5.
                    PD.GetComponent<PlayerData>().MeMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS3==3){//如果选择的技能3
              // Fourth step for slot 3, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS3==4){//如果选择的技能4
              // Last step for slot 3, paid from MasteryLv5; MeMaS3 then leaves the tested range.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Each failed call creates a fresh warning instance, even if one from an
                    // earlier press is still shown.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
            {
             // Slot 4 of sect 1 raises MeMaS4 only; the other four MeMaS counters are read by
             // their own branches, not this one.
             if(PD.GetComponent<PlayerData>().MeMaS4==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    // Example: MasteryLv1 = 2 and MeMaS4 = 0 before the call give MasteryLv1 = 1
                    // and MeMaS4 = 1 after it.
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS4==1){//如果选择的技能1
              // Second step for slot 4, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS4==2){//如果选择的技能2
              // Third step for slot 4, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS4==3){//如果选择的技能3
              // Fourth step for slot 4, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS4==4){//如果选择的技能4
              // Last step for slot 4, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // As on every warning path, the ConfigMaUP clone is not touched and stays
                    // open.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
             else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 5)
            {
             // Slot 5 is the highest NowMaSkill value tested; a value of 6 or 0 skips the whole
             // sect branch without any message.
             if(PD.GetComponent<PlayerData>().MeMaS5==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Example: MeMaS5 = 0 becomes 1, so MasteryLv2 is the next count this slot
                    // will need.
                    PD.GetComponent<PlayerData>().MeMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS5==1){//如果选择的技能1
              // Second step for slot 5, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS5==2){//如果选择的技能2
              // Third step for slot 5, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS5==3){//如果选择的技能3
              // Fourth step for slot 5, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().MeMaS5==4){//如果选择的技能4
              // Last step for slot 5 of sect 1; MeMaS5 then reads 5 and this chain no longer
              // matches it.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().MeMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Last warning path of sect 1; the sect 2 and sect 3 branches below follow the
                    // same five-slot, five-step pattern.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
        {//佘家

            // Sect 2 uses the AsMaS counters with the same slot and level rules as sect 1, paying
            // from the same shared Bag counts.
            if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1 )
            {
             // AsMaS1 value 0 pays from MasteryLv1; values 1 to 4 pay from MasteryLv2 to
             // MasteryLv5 in the branches below.
             if(PD.GetComponent<PlayerData>().AsMaS1==0){//如果选择的技能0
              // Example: MeMaS1 raised in sect 1 earlier took MasteryLv1 from 1 to 0, so this test
              // fails and the warning path runs.
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Raising AsMaS1 here leaves MeMaS1 and WaMaS1 unchanged; each sect keeps its
                    // own counters.
                    PD.GetComponent<PlayerData>().AsMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // The parent lookup and warning prefab are the same as in sect 1; only the
                    // counters differ between sects.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS1==1){//如果选择的技能1
              // Second step for AsMaS1, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS1==2){//如果选择的技能2
              // Third step for AsMaS1, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS1==3){//如果选择的技能3
              // Fourth step for AsMaS1, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS1==4){//如果选择的技能4
              // Last step for AsMaS1; at 5 it is outside every test and later calls spend nothing.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Reached only with AsMaS1 at 4 and MasteryLv5 below one.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
            {
             // AsMaS2 value picks the count as before; the else-if chain ensures one step per
             // call.
             if(PD.GetComponent<PlayerData>().AsMaS2==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Example: AsMaS2 = 0 becomes 1 and MasteryLv1 drops by one.
                    PD.GetComponent<PlayerData>().AsMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS2==1){//如果选择的技能1
              // Second step for AsMaS2, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS2==2){//如果选择的技能2
              // Third step for AsMaS2, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS2==3){//如果选择的技能3
              // Fourth step for AsMaS2, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS2==4){//如果选择的技能4
              // Last step for AsMaS2, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
            {
             // AsMaS3 starts its chain at value 0; a value below 0 matches no test here.
             if(PD.GetComponent<PlayerData>().AsMaS3==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS3==1){//如果选择的技能1
              // Second step for AsMaS3, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS3==2){//如果选择的技能2
              // Third step for AsMaS3, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    // Example: AsMaS3 = 2 and MasteryLv3 = 5 before the call give 3 and 4 after
                    // it.
                    PD.GetComponent<PlayerData>().AsMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS3==3){//如果选择的技能3
              // Fourth step for AsMaS3, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS3==4){//如果选择的技能4
              // Last step for AsMaS3, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
            {
             // AsMaS4 follows the same five steps, each needing one item from the next count.
             if(PD.GetComponent<PlayerData>().AsMaS4==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS4==1){//如果选择的技能1
              // Second step for AsMaS4, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS4==2){//如果选择的技能2
              // Third step for AsMaS4, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                    // The text is rewritten on every failure, replacing whatever TalkStr.Warning
                    // held before.
                    OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS4==3){//如果选择的技能3
              // Fourth step for AsMaS4, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS4==4){//如果选择的技能4
              // Last step for AsMaS4, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
             else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 5)
            {
             // AsMaS5 is the last counter of sect 2; its chain matches values 0 to 4 only.
             if(PD.GetComponent<PlayerData>().AsMaS5==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Example: five successful calls for this slot cost one item from each of
                    // MasteryLv1 to MasteryLv5, five items in all.
                    PD.GetComponent<PlayerData>().AsMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS5==1){//如果选择的技能1
              // Second step for AsMaS5, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS5==2){//如果选择的技能2
              // Third step for AsMaS5, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS5==3){//如果选择的技能3
              // Fourth step for AsMaS5, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().AsMaS5==4){//如果选择的技能4
              // Last step for AsMaS5; after it the counter reads 5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().AsMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Last warning path of sect 2.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
        }
        else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
        {//义薄云天

            // Sect 3 uses the WaMaS counters and is the last sect tested; a NowSelectSect of 0 or
            // 4 skips the whole method without effect.
            if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1 )
            {
             // WaMaS1 value 0 pays from MasteryLv1, the same first-step cost as every other slot
             // in every sect.
             if(PD.GetComponent<PlayerData>().WaMaS1==0){//如果选择的技能0
              // Example: MasteryLv1 = 0 with WaMaS1 = 0 sends the call to the warning and leaves
              // WaMaS1 at 0.
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // The increment is by one only; no step skips a level or spends more than one
                    // item.
                    PD.GetComponent<PlayerData>().WaMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Nothing is spent on this path, so the call can simply be repeated once more
                    // items are held.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS1==1){//如果选择的技能1
              // Second step for WaMaS1, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS1==2){//如果选择的技能2
              // Third step for WaMaS1, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS1==3){//如果选择的技能3
              // Fourth step for WaMaS1, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS1==4){//如果选择的技能4
              // Last step for WaMaS1, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS1 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
            {
             // WaMaS2 climbs through the same five counts in order, one per successful call.
             if(PD.GetComponent<PlayerData>().WaMaS2==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Example: WaMaS2 = 0 becomes 1; its next step will test MasteryLv2.
                    PD.GetComponent<PlayerData>().WaMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS2==1){//如果选择的技能1
              // Second step for WaMaS2, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS2==2){//如果选择的技能2
              // Third step for WaMaS2, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS2==3){//如果选择的技能3
              // Fourth step for WaMaS2, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS2==4){//如果选择的技能4
              // Last step for WaMaS2, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS2 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
            {
             // WaMaS3 value picks the count as in every other slot.
             if(PD.GetComponent<PlayerData>().WaMaS3==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS3==1){//如果选择的技能1
              // Second step for WaMaS3, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS3==2){//如果选择的技能2
              // Third step for WaMaS3, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS3==3){//如果选择的技能3
              // Fourth step for WaMaS3, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS3==4){//如果选择的技能4
              // Last step for WaMaS3, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS3 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
            else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
            {
             // WaMaS4 follows the same rule: value n pays from MasteryLv(n+1) for n from 0 to 4.
             if(PD.GetComponent<PlayerData>().WaMaS4==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Example: WaMaS4 = 0 and MasteryLv1 = 4 before the call give WaMaS4 = 1 and
                    // MasteryLv1 = 3.
                    PD.GetComponent<PlayerData>().WaMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS4==1){//如果选择的技能1
              // Second step for WaMaS4, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS4==2){//如果选择的技能2
              // Third step for WaMaS4, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                    // Only TalkStr.Warning and a new warning object change on this path.
                    OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS4==3){//如果选择的技能3
              // Fourth step for WaMaS4, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS4==4){//如果选择的技能4
              // Last step for WaMaS4, paid from MasteryLv5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS4 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
             else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 5)
            {
             // WaMaS5 is the last counter the method can raise; slot 5 of sect 3 is the final
             // branch tested.
             if(PD.GetComponent<PlayerData>().WaMaS5==0){//如果选择的技能0
              if (PD.GetComponent<Bag>().MasteryLv1 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv1 -= 1;//减少一个训练资料
                    // Example: WaMaS5 = 0 becomes 1 and one MasteryLv1 item is spent.
                    PD.GetComponent<PlayerData>().WaMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS5==1){//如果选择的技能1
              // Second step for WaMaS5, paid from MasteryLv2.
              if (PD.GetComponent<Bag>().MasteryLv2 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv2 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS5==2){//如果选择的技能2
              // Third step for WaMaS5, paid from MasteryLv3.
              if (PD.GetComponent<Bag>().MasteryLv3 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv3 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS5==3){//如果选择的技能3
              // Fourth step for WaMaS5, paid from MasteryLv4.
              if (PD.GetComponent<Bag>().MasteryLv4 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv4 -= 1;//减少一个训练资料
                    PD.GetComponent<PlayerData>().WaMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }else if(PD.GetComponent<PlayerData>().WaMaS5==4){//如果选择的技能4
              // Final step of the whole method: WaMaS5 at 4 spends one MasteryLv5 and ends at 5.
              if (PD.GetComponent<Bag>().MasteryLv5 >= 1)
                {
                    PD.GetComponent<Bag>().MasteryLv5 -= 1;//减少一个训练资料
                    // Example: MasteryLv5 = 1 and WaMaS5 = 4 before the call give MasteryLv5 = 0
                    // and WaMaS5 = 5, after which calls for this slot do nothing.
                    PD.GetComponent<PlayerData>().WaMaS5 += 1;  //这个技能的经验增加1
                   if (GameObject.Find("ConfigMaUP(Clone)") != null)
                    {
                     Destroy(GameObject.Find("ConfigMaUP(Clone)"));
                    }
                }
                else
                {
                     OD.GetComponent<TalkStr>().Warning = ("训练资料不足");
                    // Last warning path; after it the method returns, having changed at most one
                    // counter, one count and one UI object.
                    Instantiate(UD.GetComponent<UIPrefab>().Warning, GameObject.Find("1").transform);
                }
             }

            }
        }
    }
}
