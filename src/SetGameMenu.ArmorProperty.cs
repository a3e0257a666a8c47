/*
 * Converts the armor equipped in three slots into flat bonus fields, and also holds small helpers
 * that resize this object's RectTransform, tint its Image and copy the screen size from UIdata.
 * GetArmorProperty starts from the one-based slot numbers NowHat, NowBody and NowFoot, where 0
 * means the slot is empty, and turns each into a zero-based ArmorSpace index. For each filled slot
 * it walks a decision tree on kind, affix and tier and writes attack, critical rate, critical
 * damage and group fields with suffixes 1 to 3. Those fields are instance state that persists
 * between calls, so anything reading them sees what the last call left. The slot numbers must be
 * current before the call, because the indices are derived from them when it starts.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class SetGameMenu : MonoBehaviour
{
	/// <summary>
	/// X carries the horizontal edges and Y the vertical ones: in each vector, x is the left or
	/// bottom inset and y is the right or top one. With stretched anchors, SetSize(new Vector2(10,
	/// -10), new Vector2(20, -20)) gives offsetMin (10, 20) and offsetMax (-10, -20), which is a
	/// rect inset 10 on each side and 20 at top and bottom.
	/// </summary>
	private void SetSize(Vector2 X, Vector2 Y)
	{
		// offsetMax is the upper right corner relative to the anchors, so it takes the second
		// component of both vectors.
		this.gameObject.GetComponent<RectTransform>().offsetMax = new Vector2(X.y, Y.y);
		// offsetMin is the lower left corner and takes the first components. Setting both corners
		// moves the rect's edges and leaves its anchors as they are.
		this.gameObject.GetComponent<RectTransform>().offsetMin = new Vector2(X.x, Y.x);
	}

	/// <summary>
	/// Requires an Image component on this same GameObject, because the colour is written to that
	/// component and to no other.
	/// </summary>
	private void SetColor(Color c)
	{
		this.gameObject.GetComponent<Image>().color = c;
	}

	/// <summary>
	/// Copies the height and width held by the UIdata component into this menu's H and W fields.
	/// The copies do not follow later changes on UIdata, so call this again to refresh them.
	/// </summary>
	private void GetScreenSize()
	{
		this.H = this.UIdata.GetComponent<UIdata>().H;
		this.W = this.UIdata.GetComponent<UIdata>().W;
	}

	/// <summary>
	/// Turns the head, body and foot pieces in the bag into bonus fields. Suffix 1 is the head, 2
	/// the body and 3 the foot. ArmorSpace entries are read as x = kind, y = tier, z = affix. A
	/// field is only written when a branch matches. The head fields are cleared first. For the body
	/// and foot, any field a branch leaves untouched keeps its value from an earlier call, so
	/// unequipping or swapping a piece does not clear a bonus the new piece doesn't set.
	/// </summary>
	private void GetArmorProperty()
	{
		// Slot numbers are one-based, so subtracting 1 gives the ArmorSpace index: a hat number of
		// 3 gives index 2. An empty slot gives -1, and the slot guards below keep that value from
		// being used as an index.
		this.NowHIB = this.NowHat - 1;
		this.NowBIB = this.NowBody - 1;
		this.NowFIB = this.NowFoot - 1;
		// These four resets make a removed hat read as no bonus. If the last call left EATK1 at 20
		// and NowHat is now 0, these lines bring it back to 0, and the guard below then skips the
		// rest of the head block.
		this.EATK1 = 0f;
		this.ECritical1 = 0f;
		this.ECriticalDMG1 = 0f;
		this.EGroup1 = 0f;
		// The guard and every index in this method read NowHat, NowHIB and the other slot fields
		// through the SetGameMenu on OD, not through the fields computed just above. The result
		// therefore follows OD's slot state, and the two agree only when OD's SetGameMenu is this
		// instance.
		if (this.OD.GetComponent<SetGameMenu>().NowHat != 0)
		{
			// Heads use kinds 2, 3 and 4. Any other nonzero kind, such as a body kind 6 sitting in
			// the hat slot, matches no branch and leaves the head fields at the cleared zeros.
			if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].x == 2f)
			{
				// The affix picks the stat pattern. Affix 1 gives critical rate with critical
				// damage as the tier 3 extra, affix 2 gives critical damage with attack, and affix
				// 3 gives attack with critical rate. The three affix tests are separate ifs, but
				// an entry has only one z, so at most one of them runs.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 1f)
				{
					// Tiers climb from 1 to 4. Tier 3 adds the second stat, and tier 4 repeats
					// tier 3's numbers and adds the group. Because the tests use exact float
					// equality, a tier outside 1 to 4 or a non-integer value hits no branch.
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.ECritical1 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.ECritical1 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						// Worked example: kind 2, affix 1, tier 3 sets ECritical1 to 20 and
						// ECriticalDMG1 to 15, while EATK1 and EGroup1 stay at the cleared 0.
						this.ECritical1 = 20f;
						this.ECriticalDMG1 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						// Only tier 4 sets the group, and the group number always equals the affix
						// (1, 2 or 3). Lower tiers leave it at the cleared value.
						this.ECritical1 = 20f;
						this.ECriticalDMG1 = 15f;
						this.EGroup1 = 1f;
					}
				}
				// Affix 2 uses the same ladder with critical damage as the main stat, at 10, 15
				// and 20 for kind 2.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.ECriticalDMG1 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.ECriticalDMG1 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						// Kind 2, affix 2, tier 3 sets ECriticalDMG1 to 20 and EATK1 to 15, and
						// ECritical1 stays at 0.
						this.ECriticalDMG1 = 20f;
						this.EATK1 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.ECriticalDMG1 = 20f;
						this.EATK1 = 15f;
						this.EGroup1 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.EATK1 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.EATK1 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						// For affix 3 the extra stat wraps round to critical rate. Each affix
						// pairs its main stat with the next one in the cycle of critical rate,
						// critical damage and attack.
						this.EATK1 = 20f;
						this.ECritical1 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.EATK1 = 20f;
						this.ECritical1 = 15f;
						this.EGroup1 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].x == 3f)
			{
				// Kind 3 uses the same tree as kind 2 with smaller numbers: 8, 12 and 16 for the
				// main stat and 12 for the tier 3 extra, against 10, 15, 20 and 15 for kind 2.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.ECritical1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.ECritical1 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						// Kind 3, affix 1, tier 3 sets ECritical1 to 16 and ECriticalDMG1 to 12.
						this.ECritical1 = 16f;
						this.ECriticalDMG1 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.ECritical1 = 16f;
						this.ECriticalDMG1 = 12f;
						this.EGroup1 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.ECriticalDMG1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.ECriticalDMG1 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						// Kind 3, affix 2, tier 3 sets ECriticalDMG1 to 16 and EATK1 to 12, and
						// ECritical1 stays at 0.
						this.ECriticalDMG1 = 16f;
						this.EATK1 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.ECriticalDMG1 = 16f;
						this.EATK1 = 12f;
						this.EGroup1 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.EATK1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.EATK1 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						// Kind 3, affix 3, tier 3 sets EATK1 to 16 and ECritical1 to 12.
						this.EATK1 = 16f;
						this.ECritical1 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.EATK1 = 16f;
						this.ECritical1 = 12f;
						this.EGroup1 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].x == 4f)
			{
				// Kind 4 is the lowest band, with a main stat of 5, 8 and 10 by tier and 8 for the
				// extra. The same affix and tier therefore give less here than with kinds 3 and 2.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.ECritical1 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.ECritical1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						this.ECritical1 = 10f;
						this.ECriticalDMG1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.ECritical1 = 10f;
						this.ECriticalDMG1 = 8f;
						this.EGroup1 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.ECriticalDMG1 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.ECriticalDMG1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						this.ECriticalDMG1 = 10f;
						this.EATK1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.ECriticalDMG1 = 10f;
						this.EATK1 = 8f;
						this.EGroup1 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 1f)
					{
						this.EATK1 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 2f)
					{
						this.EATK1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 3f)
					{
						this.EATK1 = 10f;
						// Kind 4, affix 3, tier 3 sets EATK1 to 10 and ECritical1 to 8.
						this.ECritical1 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].y == 4f)
					{
						this.EATK1 = 10f;
						this.ECritical1 = 8f;
						this.EGroup1 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowHIB].x == 0f)
			{
				// A zero kind zeroes the three stat fields but not EGroup1. For the head, the
				// reset at the top of the method already holds these fields at 0.
				this.EATK1 = 0f;
				this.ECritical1 = 0f;
				this.ECriticalDMG1 = 0f;
			}
		}
		// When OD's NowBody is 0 this whole block is skipped, and EATK2, ECritical2, ECriticalDMG2
		// and EGroup2 keep whatever the last call wrote.
		if (this.OD.GetComponent<SetGameMenu>().NowBody != 0)
		{
			// Body kinds are 6, 7 and 8, and they map to the same number bands as head kinds 2, 3
			// and 4.
			if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].x == 6f)
			{
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.ECritical2 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.ECritical2 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.ECritical2 = 20f;
						this.ECriticalDMG2 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.ECritical2 = 20f;
						this.ECriticalDMG2 = 15f;
						this.EGroup2 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.ECriticalDMG2 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.ECriticalDMG2 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.ECriticalDMG2 = 20f;
						this.EATK2 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.ECriticalDMG2 = 20f;
						this.EATK2 = 15f;
						this.EGroup2 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.EATK2 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.EATK2 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.EATK2 = 20f;
						this.ECritical2 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						// Kind 6, affix 3, tier 4 sets EATK2 to 20, ECritical2 to 15 and EGroup2
						// to 3.
						this.EATK2 = 20f;
						this.ECritical2 = 15f;
						this.EGroup2 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].x == 7f)
			{
				// Kind 7 is the middle band: 8, 12 and 16 for the main stat and 12 for the extra.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.ECritical2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.ECritical2 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.ECritical2 = 16f;
						// Kind 7, affix 1, tier 3 sets ECritical2 to 16 and ECriticalDMG2 to 12.
						this.ECriticalDMG2 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.ECritical2 = 16f;
						this.ECriticalDMG2 = 12f;
						this.EGroup2 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.ECriticalDMG2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.ECriticalDMG2 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.ECriticalDMG2 = 16f;
						this.EATK2 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.ECriticalDMG2 = 16f;
						this.EATK2 = 12f;
						this.EGroup2 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.EATK2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.EATK2 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.EATK2 = 16f;
						this.ECritical2 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.EATK2 = 16f;
						this.ECritical2 = 12f;
						this.EGroup2 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].x == 8f)
			{
				// Kind 8 is the lowest body band: 5, 8 and 10 for the main stat and 8 for the
				// extra.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						// Only ECritical2 is written here, so EATK2, ECriticalDMG2 and EGroup2
						// from an earlier body are kept. A previous kind 6, affix 3, tier 4 body
						// leaves EATK2 at 20 and EGroup2 at 3 beside this 5.
						this.ECritical2 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.ECritical2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.ECritical2 = 10f;
						// Kind 8, affix 1, tier 3 sets ECritical2 to 10 and ECriticalDMG2 to 8.
						this.ECriticalDMG2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.ECritical2 = 10f;
						this.ECriticalDMG2 = 8f;
						this.EGroup2 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.ECriticalDMG2 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.ECriticalDMG2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.ECriticalDMG2 = 10f;
						this.EATK2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.ECriticalDMG2 = 10f;
						this.EATK2 = 8f;
						this.EGroup2 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 1f)
					{
						this.EATK2 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 2f)
					{
						this.EATK2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 3f)
					{
						this.EATK2 = 10f;
						this.ECritical2 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].y == 4f)
					{
						this.EATK2 = 10f;
						this.ECritical2 = 8f;
						this.EGroup2 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowBIB].x == 0f)
			{
				// In this method this is the only branch that clears the body stats. EGroup2 is
				// not touched even here, so a group set by an earlier tier 4 body remains.
				this.EATK2 = 0f;
				this.ECritical2 = 0f;
				this.ECriticalDMG2 = 0f;
			}
		}
		// An empty foot slot skips this block entirely, and the foot fields stay as they were.
		if (this.OD.GetComponent<SetGameMenu>().NowFoot != 0)
		{
			// Foot kinds are 10, 11 and 12, and they map to the same bands as head kinds 2, 3 and
			// 4 and body kinds 6, 7 and 8.
			if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].x == 10f)
			{
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.ECritical3 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.ECritical3 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						// Kind 10, affix 1, tier 3 sets ECritical3 to 20 and ECriticalDMG3 to 15.
						this.ECritical3 = 20f;
						this.ECriticalDMG3 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.ECritical3 = 20f;
						this.ECriticalDMG3 = 15f;
						this.EGroup3 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.ECriticalDMG3 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.ECriticalDMG3 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.ECriticalDMG3 = 20f;
						this.EATK3 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.ECriticalDMG3 = 20f;
						this.EATK3 = 15f;
						this.EGroup3 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.EATK3 = 10f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.EATK3 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.EATK3 = 20f;
						this.ECritical3 = 15f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.EATK3 = 20f;
						this.ECritical3 = 15f;
						this.EGroup3 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].x == 11f)
			{
				// Kind 11 is the middle foot band, with 8, 12 and 16 for the main stat and 12 for
				// the extra.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.ECritical3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.ECritical3 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.ECritical3 = 16f;
						// Kind 11, affix 1, tier 3 sets ECritical3 to 16 and ECriticalDMG3 to 12.
						this.ECriticalDMG3 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.ECritical3 = 16f;
						this.ECriticalDMG3 = 12f;
						this.EGroup3 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.ECriticalDMG3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.ECriticalDMG3 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.ECriticalDMG3 = 16f;
						this.EATK3 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.ECriticalDMG3 = 16f;
						this.EATK3 = 12f;
						this.EGroup3 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.EATK3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.EATK3 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.EATK3 = 16f;
						this.ECritical3 = 12f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.EATK3 = 16f;
						this.ECritical3 = 12f;
						this.EGroup3 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].x == 12f)
			{
				// Kind 12 is the lowest foot band, with 5, 8 and 10 for the main stat and 8 for
				// the extra.
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 1f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.ECritical3 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.ECritical3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.ECritical3 = 10f;
						this.ECriticalDMG3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.ECritical3 = 10f;
						this.ECriticalDMG3 = 8f;
						// Kind 12, affix 1, tier 4 sets ECritical3 to 10, ECriticalDMG3 to 8 and
						// EGroup3 to 1.
						this.EGroup3 = 1f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 2f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.ECriticalDMG3 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.ECriticalDMG3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.ECriticalDMG3 = 10f;
						this.EATK3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.ECriticalDMG3 = 10f;
						this.EATK3 = 8f;
						// Kind 12, affix 2, tier 4 sets ECriticalDMG3 to 10, EATK3 to 8 and
						// EGroup3 to 2.
						this.EGroup3 = 2f;
					}
				}
				if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].z == 3f)
				{
					if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 1f)
					{
						this.EATK3 = 5f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 2f)
					{
						this.EATK3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 3f)
					{
						this.EATK3 = 10f;
						this.ECritical3 = 8f;
					}
					else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].y == 4f)
					{
						this.EATK3 = 10f;
						this.ECritical3 = 8f;
						this.EGroup3 = 3f;
					}
				}
			}
			else if (this.PD.GetComponent<Bag>().ArmorSpace[this.OD.GetComponent<SetGameMenu>().NowFIB].x == 0f)
			{
				// In this method this is the only branch that clears the foot stats. EGroup3 is
				// left as it was, as with the body group.
				this.EATK3 = 0f;
				this.ECritical3 = 0f;
				this.ECriticalDMG3 = 0f;
			}
		}
	}
}
