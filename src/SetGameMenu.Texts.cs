/*
 * Builds the menu's texts and button states for mastery skill upgrades, mastery training data,
 * character stats and save loading. Each method reads the current selection (NowSelectSect,
 * NowMaSkill, NowSect, NowChose) from the SetGameMenu component on OD. It reads values from the
 * PlayerData or BagDetail component on PD, or the save components on SD. It then either returns a
 * string or writes to this gameObject's own Button or Text. Nothing is cached: every call fetches
 * the components again, so results reflect whatever selection and player data are current at that
 * moment, and callers must set the selection fields first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;
public partial class SetGameMenu : MonoBehaviour
{
	/// <summary>
	/// Turns the button on first, then disables it when the selected skill is at level 5, so a
	/// button locked at one skill comes back on when the selection moves to a skill below level 5.
	/// </summary>
	public void SetMaLock()
	{
		// The selection is read from the SetGameMenu on OD rather than from this instance's
		// fields, so the button follows whatever OD holds when this runs.
		gameObject.GetComponent<Button>().interactable = true;
		// NowSelectSect picks the skill set (1 = Me, 2 = As, 3 = Wa) and NowMaSkill picks one of
		// its five skills. Any other value leaves the button enabled.
		if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
		{
			if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1)
			{
				if (PD.GetComponent<PlayerData>().MeMaS1 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
			{
				if (PD.GetComponent<PlayerData>().MeMaS2 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
			{
				if (PD.GetComponent<PlayerData>().MeMaS3 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
			{
				if (PD.GetComponent<PlayerData>().MeMaS4 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 5 && PD.GetComponent<PlayerData>().MeMaS5 >= 5)
			{
				gameObject.GetComponent<Button>().interactable = false;
			}
		}
		else if(OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
		{
			if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1)
			{
				if (PD.GetComponent<PlayerData>().AsMaS1 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
			{
				if (PD.GetComponent<PlayerData>().AsMaS2 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
			{
				if (PD.GetComponent<PlayerData>().AsMaS3 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
			{
				if (PD.GetComponent<PlayerData>().AsMaS4 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 5 && PD.GetComponent<PlayerData>().AsMaS5 >= 5)
			{
				gameObject.GetComponent<Button>().interactable = false;
			}
		}
		else if(OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
		{
			if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1)
			{
				if (PD.GetComponent<PlayerData>().WaMaS1 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
			{
				if (PD.GetComponent<PlayerData>().WaMaS2 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
			{
				if (PD.GetComponent<PlayerData>().WaMaS3 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
			{
				if (PD.GetComponent<PlayerData>().WaMaS4 >= 5)
				{
					gameObject.GetComponent<Button>().interactable = false;
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowMaSkill == 5 && PD.GetComponent<PlayerData>().WaMaS5 >= 5)
			{
				gameObject.GetComponent<Button>().interactable = false;
			}
		}

	}

	/// <summary>
	/// Returns the confirmation prompt for upgrading the selected mastery skill. Both the number of
	/// copies and the data level shown are the skill's current level plus one. For example, with
	/// NowSelectSect 1, NowMaSkill 3 and MeMaS3 = 2, the prompt asks to spend 3 copies of Lv3
	/// training data.
	/// </summary>
	public string GetConMaT()
	{
		if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
		{
			if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1)
			{
				// The same expression appears twice on purpose: the copy count and the data level
				// are both level + 1, so they always match in the text.
				return ("确定消耗" + (PD.GetComponent<PlayerData>().MeMaS1 + 1) + "份专精训练数据Lv"  + (PD.GetComponent<PlayerData>().MeMaS1 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().MeMaS2 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().MeMaS2 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().MeMaS3 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().MeMaS3 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().MeMaS4 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().MeMaS4 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 5)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().MeMaS5 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().MeMaS5 + 1) + "升级该专精技能吗");
			}
		}
		else if(OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
		{
			if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().AsMaS1 + 1) + "份专精训练数据Lv"  + (PD.GetComponent<PlayerData>().AsMaS1 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().AsMaS2 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().AsMaS2 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().AsMaS3 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().AsMaS3 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().AsMaS4 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().AsMaS4 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 5)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().AsMaS5 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().AsMaS5 + 1) + "升级该专精技能吗");
			}
		}
		else if(OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
		{
			if (OD.GetComponent<SetGameMenu>().NowMaSkill == 1)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().WaMaS1 + 1) + "份专精训练数据Lv"  + (PD.GetComponent<PlayerData>().WaMaS1 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 2)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().WaMaS2 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().WaMaS2 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 3)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().WaMaS3 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().WaMaS3 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 4)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().WaMaS4 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().WaMaS4 + 1) + "升级该专精技能吗");
			}
			else if(OD.GetComponent<SetGameMenu>().NowMaSkill == 5)
			{
				return ("确定消耗" + (PD.GetComponent<PlayerData>().WaMaS5 + 1) + "份专精训练数据Lv" + (PD.GetComponent<PlayerData>().WaMaS5 + 1) + "升级该专精技能吗");
			}
		}

		// Reached when NowSelectSect is outside 1–3 or NowMaSkill is outside 1–5, so callers can
		// get null here.
		return null;
	}
	
	/// <summary>
	/// Enables this button only in Area 1 and outside a set of Story ranges. Every blocking case
	/// sets interactable to false and returns at once. Only the final line turns the button back
	/// on, so a button locked earlier is re-enabled once none of the checks match.
	/// </summary>
	private void LockButton()
	{
		// Exact float equality: any Area other than exactly 1.0, fractional values included, locks
		// the button before Story is examined.
		if (PD.GetComponent<PlayerData>().Area != 1.0f)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}

		// This range includes both ends, 209 and 217. The later ranges exclude their lower bound,
		// so Story 307 stays enabled while 307.5 or 308 is locked.
		if (PD.GetComponent<PlayerData>().Story >= 209.0f && PD.GetComponent<PlayerData>().Story <= 217.0f)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}

		if (PD.GetComponent<PlayerData>().Story > 307.0f && PD.GetComponent<PlayerData>().Story <= 315.0f)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}
		
		if (PD.GetComponent<PlayerData>().Story > 511.0f && PD.GetComponent<PlayerData>().Story <= 516.0f)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}
		if (PD.GetComponent<PlayerData>().Story > 614.0f && PD.GetComponent<PlayerData>().Story <= 619.0f)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}
		// The last range excludes both ends: Story 713 and 725 leave the button enabled, and 714
		// through 724.x lock it.
		if (PD.GetComponent<PlayerData>().Story > 713.0f && PD.GetComponent<PlayerData>().Story < 725.0f)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}
		
		gameObject.GetComponent<Button>().interactable = true;
	}

	/// <summary>
	/// Returns a skill's label text for slot s (1–5). When t is 1, it joins the skill name from the
	/// set picked by NowSelectSect with that skill's current level from PlayerData, so skill 2 of
	/// set 3 with WaMaS2 = 4 yields its name followed by Lv.4.
	/// </summary>
	public string GetMST(int t,int s)
	{
		if (t == 1)
		{
			if (OD.GetComponent<SetGameMenu>().NowSelectSect == 1)
			{
				if (s == 1)
				{
					return ("专精:战术攻坚Lv." + PD.GetComponent<PlayerData>().MeMaS1);
				}
				else if (s == 2)
				{
					return ("专精:全副武装Lv." + PD.GetComponent<PlayerData>().MeMaS2);
				}
				else if (s == 3)
				{
					return ("专精:雇佣兵的挚友Lv." + PD.GetComponent<PlayerData>().MeMaS3);
				}
				else if (s == 4)
				{
					return ("专精:战斗分析Lv." + PD.GetComponent<PlayerData>().MeMaS4);
				}
				else if (s == 5)
				{
					return ("专精:紧急回避Lv." + PD.GetComponent<PlayerData>().MeMaS5);
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 2)
			{
				if (s == 1)
				{
					return ("专精:死亡宣告Lv" + PD.GetComponent<PlayerData>().AsMaS1);
				}
				else if (s == 2)
				{
					return ("专精:隐藏踪迹Lv." + PD.GetComponent<PlayerData>().AsMaS2);
				}
				else if (s == 3)
				{
					return ("专精:暗杀者的利刃Lv." + PD.GetComponent<PlayerData>().AsMaS3);
				}
				else if (s == 4)
				{
					return ("专精:先手必胜Lv." + PD.GetComponent<PlayerData>().AsMaS4);
				}
				else if (s == 5)
				{
					return ("专精:紧急恢复Lv." + PD.GetComponent<PlayerData>().AsMaS5);
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowSelectSect == 3)
			{
				if (s == 1)
				{
					return ("专精:狂暴Lv." + PD.GetComponent<PlayerData>().WaMaS1);
				}
				else if (s == 2)
				{
					return ("专精:亡命之徒Lv." + PD.GetComponent<PlayerData>().WaMaS2);
				}
				else if (s == 3)
				{
					return ("专精:狂战士的武具Lv." + PD.GetComponent<PlayerData>().WaMaS3);
				}
				else if (s == 4)
				{
					return ("专精:嗜血Lv." + PD.GetComponent<PlayerData>().WaMaS4);
				}
				else if (s == 5)
				{
					return ("专精:撕裂Lv." + PD.GetComponent<PlayerData>().WaMaS5);
				}
			}
		}
		else
		{
			// Any t other than 1 lands here, and this branch keys on NowSect instead of
			// NowSelectSect and reads no levels.
			if (OD.GetComponent<SetGameMenu>().NowSect == 1)
			{
				if (s == 1)
				{
					return (("专精:1"));
				}
				else if (s == 2)
				{
					return (("专精:1"));
				}
				else if (s == 3)
				{
					return (("专精:1"));
				}
				else if (s == 4)
				{
					return (("专精:1"));
				}
				else if (s == 5)
				{
					return (("专精:1"));
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowSect == 2)
			{
				if (s == 1)
				{
					return ("专精:");
				}
				else if (s == 2)
				{
					return (("专精:1"));
				}
				else if (s == 3)
				{
					return (("专精:1"));
				}
				else if (s == 4)
				{
					return (("专精:1"));
				}
				else if (s == 5)
				{
					return (("专精:1"));
				}
			}
			else if (OD.GetComponent<SetGameMenu>().NowSect == 3)
			{
				if (s == 1)
				{
					return ("专精:");
				}
				else if (s == 2)
				{
					return (("专精:1"));
				}
				else if (s == 3)
				{
					return (("专精:1"));
				}
				else if (s == 4)
				{
					return (("专精:1"));
				}
				else if (s == 5)
				{
					return (("专精:1"));
				}
			}
		}

		// Returned for an unmatched set or an s outside 1–5.
		return null;
	}
	/// <summary>
	/// Returns text for the training data level held in NowMaLv on the BagDetail component of PD.
	/// It gives the item description when t is 1 and the refining prompt for any other t.
	/// </summary>
	public string GetMaT(int t)
	{
		if (t == 1)
		{
			// Levels 2 to 4 share one wording that names the level below. Level 5 gets its own
			// longer description.
			if (PD.GetComponent<BagDetail>().NowMaLv == 1)
			{
				return "信使在对自己的经历进行分析后得到的最基础的数据，信使可以用来使自己的能力进一步提升";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 2)
			{
				return "信使在对Lv1数据精选分析后得到的进阶的数据，信使可以用来使自己的能力进一步提升";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 3)
			{
				return "信使在对Lv2数据精选分析后得到的进阶的数据，信使可以用来使自己的能力进一步提升";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 4)
			{
				return "信使在对Lv3数据精选分析后得到的进阶的数据，信使可以用来使自己的能力进一步提升";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 5)
			{
				return "信使在对Lv4数据精选分析后得到的无可挑剔的数据，完美的分析出了信使的缺点和潜力，信使可以用来使自己的能力达到无人能及的高度";
			}
		}
		else
		{
			// The prompt for level n asks to refine n copies of level n−1: level 3 takes 3 copies
			// of Lv2 and level 5 takes 5 copies of Lv4. Level 1 has no recipe and is stated to
			// come only from play.
			if (PD.GetComponent<BagDetail>().NowMaLv == 1)
			{
				return "Lv1数据仅能通过历练积攒";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 2)
			{
				return "要通过对2份Lv1数据的精选获得Lv2的数据吗";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 3)
			{
				return "要通过对3份Lv2数据的精选获得Lv3的数据吗";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 4)
			{
				return "要通过对4份Lv3数据的精选获得Lv4的数据吗";
			}
			else if (PD.GetComponent<BagDetail>().NowMaLv == 5)
			{
				return "要通过对5份Lv4数据的精选获得Lv5的数据吗";
			}
		}

		// Unlike the other text getters, this one falls back to "???" rather than null when
		// NowMaLv is outside 1–5.
		return "???";
	}
	/// <summary>
	/// Fills this Text with one stat line. The stat set comes from NowChose (0–3) and the stat from
	/// this gameObject's name (ATK, SPE, CRI, CRIDMG, DOD). Critical rate, critical damage and
	/// dodge get a percent sign appended. An unmatched name or a NowChose outside 0–3 leaves the
	/// text as it was.
	/// </summary>
	private void SetStatusText()
	{
		if (OD.GetComponent<SetGameMenu>().NowChose == 1)
		{
			if (gameObject.name.Equals("ATK"))
			{
				gameObject.GetComponent<Text>().text="攻击力:"+PD.GetComponent<PlayerData>().ATK;
			}
			// SPE is only written for NowChose 1. For sets 0, 2 and 3 an object named SPE keeps
			// its previous text.
			if (gameObject.name.Equals("SPE"))
			{
				gameObject.GetComponent<Text>().text="速度:"+PD.GetComponent<PlayerData>().SPE;
			}
			
			if (gameObject.name.Equals("CRI"))
			{
				gameObject.GetComponent<Text>().text="暴击率:"+PD.GetComponent<PlayerData>().Critical+"%";
			}
			if (gameObject.name.Equals("CRIDMG"))
			{
				gameObject.GetComponent<Text>().text="暴击伤害:"+PD.GetComponent<PlayerData>().CriticalDMG+"%";
			}
			if (gameObject.name.Equals("DOD"))
			{
				gameObject.GetComponent<Text>().text="闪避率:"+PD.GetComponent<PlayerData>().Dodge+"%";
			}
			
		}else if (OD.GetComponent<SetGameMenu>().NowChose == 2)
		{
			if (gameObject.name.Equals("ATK"))
			{
				gameObject.GetComponent<Text>().text="攻击力:"+PD.GetComponent<PlayerData>().ATK2;
			}
			if (gameObject.name.Equals("CRI"))
			{
				gameObject.GetComponent<Text>().text="暴击率:"+PD.GetComponent<PlayerData>().Critical2+"%";
			}
			if (gameObject.name.Equals("CRIDMG"))
			{
				gameObject.GetComponent<Text>().text="暴击伤害:"+PD.GetComponent<PlayerData>().CriticalDMG2+"%";
			}
			if (gameObject.name.Equals("DOD"))
			{
				gameObject.GetComponent<Text>().text="闪避率:"+PD.GetComponent<PlayerData>().Dodge2+"%";
			}
		}
		else if (OD.GetComponent<SetGameMenu>().NowChose == 3)
		{
			if (gameObject.name.Equals("ATK"))
			{
				gameObject.GetComponent<Text>().text="攻击力:"+PD.GetComponent<PlayerData>().ATK3;
			}
			if (gameObject.name.Equals("CRI"))
			{
				gameObject.GetComponent<Text>().text="暴击率:"+PD.GetComponent<PlayerData>().Critical3+"%";
			}
			if (gameObject.name.Equals("CRIDMG"))
			{
				gameObject.GetComponent<Text>().text="暴击伤害:"+PD.GetComponent<PlayerData>().CriticalDMG3+"%";
			}
			if (gameObject.name.Equals("DOD"))
			{
				gameObject.GetComponent<Text>().text="闪避率:"+PD.GetComponent<PlayerData>().Dodge3+"%";
			}
		}else if (OD.GetComponent<SetGameMenu>().NowChose == 0)
		{
			// Set 0 reads the fields ending in 0 and is checked last, after sets 1 to 3.
			if (gameObject.name.Equals("ATK"))
			{
				gameObject.GetComponent<Text>().text="攻击力:"+PD.GetComponent<PlayerData>().ATK0;
			}
			if (gameObject.name.Equals("CRI"))
			{
				gameObject.GetComponent<Text>().text="暴击率:"+PD.GetComponent<PlayerData>().Critical0+"%";
			}
			if (gameObject.name.Equals("CRIDMG"))
			{
				gameObject.GetComponent<Text>().text="暴击伤害:"+PD.GetComponent<PlayerData>().CriticalDMG0+"%";
			}
			if (gameObject.name.Equals("DOD"))
			{
				gameObject.GetComponent<Text>().text="闪避率:"+PD.GetComponent<PlayerData>().Dodge0+"%";
			}
		}
	}

	/// <summary>
	/// Enables this button when at least one of the three save slots on SD reports isSaved, and
	/// disables it when none do.
	/// </summary>
	private void GetSaveData()
	{
		if (!SD.GetComponent<Save1>().isSaved && !SD.GetComponent<Save2>().isSaved && !SD.GetComponent<Save3>().isSaved)
		{
			gameObject.GetComponent<Button>().interactable = false;
			return;
		}

		gameObject.GetComponent<Button>().interactable = true;
	}
}
