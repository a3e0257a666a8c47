/*
 * Holds references to many UI GameObjects in public fields that Unity serializes, so they can be
 * assigned in the Inspector or by other scripts. The class has no methods of its own. It never
 * creates, shows, hides or checks any of these objects. Any field left unassigned stays null, so
 * code that reads one must expect that.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour, so it must be attached to a GameObject for its fields to be set and looked up
/// at runtime.
/// </summary>
public class UIPrefab : MonoBehaviour
{
	/// <summary>
	/// Each field below follows the same pattern: a public GameObject slot with no default value
	/// and no code in this class that reads or writes it.
	/// </summary>
	public GameObject SelectSG;

	public GameObject ExoskeletonBag;

	public GameObject EquipExoskeleton;

	public GameObject TokenBag;

	public GameObject MainMenu;

	public GameObject NGTalk;

	public GameObject NGMenu;

	public GameObject NGSName;

	public GameObject NGSFinish;

	public GameObject GameMenu;

	public GameObject GameStoryMenu;

	public GameObject SelectLoad;

	public GameObject SelectSave;

	public GameObject SelectBag;

	public GameObject ItemBag;

	public GameObject SpecialItemBag;

	public GameObject ResourcesBag;

	public GameObject ArmorBag;

	public GameObject WeaponBag;

	public GameObject EquipWeapon;

	public GameObject DropWeaponMenu;

	public GameObject EquipArmor;

	public GameObject DropArmorMenu;

	public GameObject ChangeArmor;

	public GameObject ChangeWeapon;

	public GameObject GameTalkMenu;

	public GameObject SkillMenu;

	public GameObject MercenarySkill;

	public GameObject AssassinSkill;

	public GameObject WarriorSkill;

	public GameObject SkillDetail;

	public GameObject UseSect;

	public GameObject TalkMenu;

	public GameObject Shop;

	public GameObject ShopType;

	public GameObject SelectSell;

	public GameObject SelectStorge;

	public GameObject ItemStorge;

	public GameObject ArmorStorge;

	public GameObject WeaponStorge;

	public GameObject SaveOrGet;

	public GameObject SellAndBuyWA;

	public GameObject BAS;

	public GameObject Warning;

	public GameObject WarningMini;

	public GameObject Selection;

	public GameObject MasteryLv;

	public GameObject MaDetail;

	public GameObject MasteryBag;

	public GameObject MasterySelect;

	public GameObject SelectMaDetail;

	public GameObject ConfigMaUP;

	public GameObject InUnderWorld;

	public GameObject UnderWorld;

	public GameObject BattleMenu;

	public GameObject BattleSkillMenu;

	public GameObject BattleFinishMenu;

	public GameObject GWAB;

	public GameObject BattleItem;

	public GameObject QuestMenu;

	public GameObject WantedMenu;

	public GameObject WantedDetail;

	public GameObject ConfigUseItem;

	public GameObject ChangeMenu;

	public GameObject DestinationMenu;

	public GameObject WalkMenu;

	public GameObject HelpMenu;

	public GameObject BattleHelpMenu;

	public GameObject NormalHelpMenu;

	public GameObject DeadMenu;

	public GameObject Status;

	public GameObject SelectWeaponPosition;

	public GameObject BackToMain;

	public GameObject Black;

	public GameObject InExArea;

	public GameObject InDeathArea;

	public GameObject DeathArea;

	public GameObject PlantHunt;

	public GameObject SelectHunt;

	public GameObject BuyPS;

	public GameObject CreateSerum;

	public GameObject BuyDAItem;

	public GameObject CreateExo;

	public GameObject SellExoConfig;

	public GameObject DeathShop;

	public GameObject BDRecovery;

	/// <summary>
	/// NullUI is an ordinary GameObject slot like the others, and nothing in this class gives it
	/// special handling.
	/// </summary>
	public GameObject NullUI;
}
