/*
 * Runs the menu's save slots, equipment unequipping, bag-slot selection and random travel events,
 * all through components found on four named scene objects. Start looks those objects up once and
 * keeps them in fields that every other method reads. A walk or explore call rolls a random
 * number, picks an event and, in most paths, runs it one second later by name with Invoke. Each
 * event method rolls again into the shared EventF, changes Bag counts and writes a message to
 * TalkStr.GMS.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class OtherMenu : MonoBehaviour
{
	/// <summary>
	/// PD, OD, UD and SD are stay null until Start runs, so any method called earlier throws on its
	/// first GetComponent.
	/// </summary>
	GameObject PD;
	GameObject OD;
	GameObject UD;
	GameObject SD;
	/// <summary>
	/// Shared roll, overwritten by every event method; after a delayed event runs it holds that
	/// event's roll, not the one that chose it.
	/// </summary>
	float EventF;
	void Start ()
	{
		// The scene must hold objects with exactly these names, or the fields stay null.
		PD = GameObject.Find("PlayerData");
		OD = GameObject.Find("OtherData");
		UD = GameObject.Find("UIdata");
		SD = GameObject.Find("SaveData");
		// Click runs only after all four lookups, so it sees them assigned.
		Click();
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	/// <summary>
	/// The SaveData write happens before Save1.Load in the same call; Save2 and Save3 follow the
	/// same order for their slots.
	/// </summary>
	void Save1(){
		SD.GetComponent<SaveData>().SaveData1();
		SD.GetComponent<Save1>().Load();
	}
	void Save2(){
		SD.GetComponent<SaveData>().SaveData2();
		SD.GetComponent<Save2>().Load();
	}
	void Save3(){
		SD.GetComponent<SaveData>().SaveData3();
		SD.GetComponent<Save3>().Load();
	}
	/// <summary>
	/// Clears only the first matching slot, checked hat, body, foot; if NowHat and NowBody both
	/// equal 3, Drop(3) resets just NowHat.
	/// </summary>
	void Drop(float d){
		if(d ==OD.GetComponent<SetGameMenu>().NowHat){
			OD.GetComponent<SetGameMenu>().NowHat = 0;
		}else if(d == OD.GetComponent<SetGameMenu>().NowBody){
			OD.GetComponent<SetGameMenu>().NowBody =0;
		}else if(d == OD.GetComponent<SetGameMenu>().NowFoot){
			OD.GetComponent<SetGameMenu>().NowFoot =0;
		}
	}
	/// <summary>
	/// Same first-match rule as Drop, over the three equip slots.
	/// </summary>
	void DropW(float d){
		if(d ==OD.GetComponent<SetGameMenu>().NowEquip1){
			OD.GetComponent<SetGameMenu>().NowEquip1 = 0;
		}else if(d == OD.GetComponent<SetGameMenu>().NowEquip2){
			OD.GetComponent<SetGameMenu>().NowEquip2 =0;
		}else if(d == OD.GetComponent<SetGameMenu>().NowEquip3){
			OD.GetComponent<SetGameMenu>().NowEquip3 =0;
		}
	}
	/// <summary>
	/// Maps n of 1 to 10 onto AS1 to AS10; any other value, including 2.5, leaves ThisArmor
	/// unchanged.
	/// </summary>
	void GetThisArmor(float n){
		if(n == 1){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS1;
		}else if(n == 2){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS2;
		}else if(n == 3){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS3;
		}else if(n == 4){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS4;
		}else if(n == 5){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS5;
		}else if(n == 6){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS6;
		}else if(n == 7){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS7;
		}else if(n == 8){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS8;
		}else if(n == 9){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS9;
		}else if(n == 10){
			PD.GetComponent<BagDetail>().ThisArmor = PD.GetComponent<Bag>().AS10;
		}
	}
	/// <summary>
	/// Same mapping as GetThisArmor, from WS1 to WS10 into ThisWeapon.
	/// </summary>
	void GetThisWeapon(float n){
		if(n == 1){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS1;
		}else if(n == 2){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS2;
		}else if(n == 3){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS3;
		}else if(n == 4){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS4;
		}else if(n == 5){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS5;
		}else if(n == 6){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS6;
		}else if(n == 7){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS7;
		}else if(n == 8){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS8;
		}else if(n == 9){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS9;
		}else if(n == 10){
			PD.GetComponent<BagDetail>().ThisWeapon = PD.GetComponent<Bag>().WS10;
		}
	}
	/// <summary>
	/// InsBlack runs at once, and the chosen event follows one second later; a roll up to 0.8 gives
	/// a normal event, above it an item.
	/// </summary>
	public void WalkEvent(){
		EventF = Random.value;
		OD.GetComponent<InStory>().InsBlack();
		if(EventF<=0.8f){
			Invoke("NormalEvent",1);
		}else if(EventF<=1){
			Invoke("GetItem",1);
		}
	}
	/// <summary>
	/// Same split as WalkEvent, but runs the event immediately and skips InsBlack.
	/// </summary>
	public void WalkEvent2(){
		EventF = Random.value;
		if(EventF<=0.8f){
			NormalEvent();
		}else if(EventF<=1){
			GetItem();
		}
	}
	/// <summary>
	/// Roll bands: up to 0.6 resource, up to 0.8 item, above that ammo, each delayed one second by
	/// name, so renaming those methods breaks the calls.
	/// </summary>
	public void ExploreEvent(){
		EventF = Random.value;
		OD.GetComponent<InStory>().InsBlack();
		if(EventF<=0.6f){
			Invoke("GetResource",1);
		}else if(EventF<=0.8f){
			Invoke("GetItem",1);
		}else if(EventF<=1){
			Invoke("GetAmmo",1);
		}
	}
	void Test(){
		Instantiate(UD.GetComponent<UIPrefab>().InUnderWorld,GameObject.Find("1").transform);
	}
	/// <summary>
	/// Fresh roll: below 0.5 adds 1 food, below 0.9 adds 2, below 1 adds 3; a roll of 0.73 gives 2.
	/// </summary>
	void GetResource(){
		EventF = Random.value;
		if(EventF < 0.5f){
			PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + 1;
			OD.GetComponent<TalkStr>().GMS = "在附近寻找了一下物资，获得一份物资";
		}else if(EventF<0.9f){
			PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + 2;
			OD.GetComponent<TalkStr>().GMS = "碰见一位联军士兵，分给你两份物资";
		}else if(EventF<1f){
			PD.GetComponent<Bag>().Food = PD.GetComponent<Bag>().Food + 3;
			OD.GetComponent<TalkStr>().GMS = "从野兽血口之下救出一个拾荒者，送给你三份物资";
		}
	}
	void GetAmmo(){
		EventF=Random.value;
		// Ammo is granted only while Story is below 1200; at or above it nothing changes, not even
		// GMS.
		if( PD.GetComponent<PlayerData>().Story < 1200){
			// Below 0.5 heavy, below 0.8 light, else shotgun, 15 rounds each.
			if(EventF<0.5f){
				PD.GetComponent<Bag>().HeavyAmmo = PD.GetComponent<Bag>().HeavyAmmo + 15;
				OD.GetComponent<TalkStr>().GMS = "途径战场，搜刮了一下，摸到15发大口径子弹";
			}else if(EventF<0.8f){
				PD.GetComponent<Bag>().LightAmmo = PD.GetComponent<Bag>().LightAmmo + 15;
				OD.GetComponent<TalkStr>().GMS = "途径战场，搜刮了一下，摸到15发小口径子弹";
			}else if(EventF<1){
				PD.GetComponent<Bag>().ShotgunAmmo = PD.GetComponent<Bag>().ShotgunAmmo + 15;
				OD.GetComponent<TalkStr>().GMS = "途径战场，搜刮了一下，摸到15发霰弹枪子弹";
			}
		}
	}
	void GetItem(){
		EventF= Random.value;
		// Five equal bands of 0.2, each adding 2 of one item with its own message; nothing happens
		// once Story reaches 1200.
		if(PD.GetComponent<PlayerData>().Story < 1200){
			if(EventF<0.2f){
				PD.GetComponent<Bag>().Bandage = PD.GetComponent<Bag>().Bandage + 2;
				OD.GetComponent<TalkStr>().GMS = "路过联军营地\n\n军医给了你两个绷带";
			}else if(EventF<0.4f){
				PD.GetComponent<Bag>().WasteAcid = PD.GetComponent<Bag>().WasteAcid + 2;
				OD.GetComponent<TalkStr>().GMS ="来到一片工厂遗迹，很多年以前，文明还未退化时，人类从工厂中生产出了各种各样帮助人类生存的东西，而现在大部分与军事无关的科技都已遗失\n\n你从废墟里采集到了两份废酸";
			}else if(EventF<0.6f){
				PD.GetComponent<Bag>().Coffee = PD.GetComponent<Bag>().Coffee + 2;
				OD.GetComponent<TalkStr>().GMS ="偶然发现一农家，主人很和蔼，说只要不是军团的人来到这里，他多少都会送点东西\n\n农家主人送了你两份咖啡";
			}else if(EventF<0.8f){
				PD.GetComponent<Bag>().Smoke = PD.GetComponent<Bag>().Smoke + 2;
				OD.GetComponent<TalkStr>().GMS="和一队正在撤退的联军士兵相遇了，他们提醒你前方危险\n\n联军士兵交给你两个烟雾弹";
			}else if(EventF<1){
				PD.GetComponent<Bag>().BurstAmmo = PD.GetComponent<Bag>().BurstAmmo + 2;
				OD.GetComponent<TalkStr>().GMS="竟然找到一个军团士兵的尸体，看来是逃跑时藏在了这里，但是伤势过重没能活下来\n\n你从他身上搜到两件特殊工具";
			}
		}
	}
	void NormalEvent(){
		EventF=Random.value;
		// Changes only the message text, never the Bag.
		if(PD.GetComponent<PlayerData>().Story < 12000){
			if(EventF<0.2f){
				OD.GetComponent<TalkStr>().GMS = "    路上遇到一具拾荒者的遗体，临死之际抱着一块木炭在啃，其他什么东西都没有，看来是吃光了食物，最终只能啃炭充饥。";
			}else if(EventF<0.4f){
				OD.GetComponent<TalkStr>().GMS = "    你做了一个奇怪的梦，梦见到自己坐船到了一个岛上，一群人站在岸上，等你靠近才发现，这些“人”的头都跟章鱼一样，这些人发现你之后说着“克苏鲁，富坦”向你靠近，然后你突然惊醒，天亮了，该上路了。";
			}else if(EventF<0.6f){
				OD.GetComponent<TalkStr>().GMS = "    遇见一具焦尸，旁边有一本《烈焰神教》，“降临在这个世界的人类都是有罪的，如果无法清除罪孽就死去只会在这地狱轮回，而火焰可以净化一切，用火焰给所有的人类带来真正的升格，这就是我们的使命。”，简直就是疯言疯语。";
			}else if(EventF<0.8f){
				OD.GetComponent<TalkStr>().GMS = "    躲避沙暴的时候翻阅了书店老头送的一本历史书，最后有人用笔写了一段话，“人类因贪婪对同胞的侵略使世界变成了这样，环境已经越来越不适合人类的存续，而如今又有人想要重新使战火席卷大地，简直是在加速人类的灭亡，而那个人却是。。。”后面的字看不清了，像是被抹掉了一样";
			}else if(EventF<1){
				OD.GetComponent<TalkStr>().GMS = "    路过一片城市遗迹，以前的人们都住在这种石头和玻璃做成的房子里，而现在你们都住在用各种破烂和废料搭成的房子里，只有纳雷吉学院还在这样风格的建筑，但是很难想象以前的人都是住在那种华丽的建筑里的，你对末历前人们的生活有些向往";
			}
		}
	}
	/// <summary>
	/// Writes straight to the Text on the object named GMT instead of TalkStr.GMS, and the Story
	/// band picks the set of rolls.
	/// </summary>
	void SpecialEvent(){
		EventF = Random.value;
		// Both bounds are exclusive, so a Story of 102 or less falls through to the below-600
		// branch.
		if(PD.GetComponent<PlayerData>().Story > 102f && PD.GetComponent<PlayerData>().Story < 300){
			// Only rolls below 0.3 change the text here; higher rolls leave GMT as it was.
			if(EventF<0.1f){
				GameObject.Find("GMT").GetComponent<Text>().text = "你做了一个梦，梦见你在上课，老师跟你说“人类如果想要改变命运必须合作，这也是我的理想，然而在如此恶劣的环境之下人们居然还在互相敌对，也许需要你，需要我们的继承者们漫长的努力才行”，你为了老师的理想踏上了旅程，然后你醒了。";
			}else if(EventF<0.2f){
				GameObject.Find("GMT").GetComponent<Text>().text = "路上碰见了几个人围坐在篝火旁，他们被你吓得差点拔腿就跑，再看清你的样貌之后才冷静了下来，你问他们为什么如此慌张，他们告诉你前方在打仗，不，是单方面的侵略，他们的小聚落根本无法抵抗军团，并建议你绕道而行";
			}else if(EventF<0.3f){
				GameObject.Find("GMT").GetComponent<Text>().text = "捡到一张传单，上面写着“为了抵抗军团的侵略，让我们团结起来吧，加入联军，为了我们的家园而战”，是一张征兵的传单";
			}
		}else if(PD.GetComponent<PlayerData>().Story < 600){
			if(EventF<0.4f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}else if(EventF<0.5f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}else if(EventF<0.6f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}
		}else if(PD.GetComponent<PlayerData>().Story < 900){
			if(EventF<0.7f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}else if(EventF<0.8f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}else if(EventF<0.9f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}
		}else if(PD.GetComponent<PlayerData>().Story < 1200){
			if(EventF<0.7f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}else if(EventF<0.8f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}else if(EventF<0.9f){
				GameObject.Find("GMT").GetComponent<Text>().text = "";
			}
		}
	}
}
