/*
 * Exchanges one armor piece between a ten-slot bag and a twenty-slot storage, both kept as
 * separate fields on the Bag component of PD. The pair is chosen by BagSpace and StorgeSpace on
 * PD's BagDetail. Ten independent tests pick the bag field, twenty nested tests pick the storage
 * field, and the one matching pair runs a four-step exchange. That exchange parks both pieces in
 * SGear and BGear, also on PD's BagDetail, then writes them back crosswise. The method reads both
 * indices but never writes them, so a caller sets them on PD first and then calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour
{

	/// <summary>
	/// Swaps the armor piece in a bag slot with the piece in a storage slot. The bag slot is AS{n},
	/// where n is BagSpace (1–10). The storage slot is ASto{m}, where m is StorgeSpace (1–20). The
	/// indices and the scratch fields SGear and BGear are read from the BagDetail on PD, and the
	/// slots are read from the Bag on PD, so PD must carry both components. GetComponent returns
	/// null for a component that is absent, and the first member access on it then throws. An index
	/// outside its range matches no block, and the call changes nothing. Running the method twice
	/// with the same two indices puts both pieces back where they started, because a swap undoes
	/// itself.
	/// </summary>
	private void ChangeArmor()
	{
		// Every read of BagSpace and StorgeSpace goes through PD, not through this instance. The
		// selection that counts is the one stored on PD's BagDetail, even when this script is on
		// another object. Indices count from 1: BagSpace 1 means AS1. There is no case for 0, so a
		// BagSpace of 0 swaps nothing. The outer tests are separate ifs, not else-ifs. Only one of
		// them can match per call, because no block assigns BagSpace.
		if (PD.GetComponent<BagDetail>().BagSpace == 1)
		{
			// The inner tests are also separate ifs, not else-ifs. At most one matches per call,
			// because no block assigns StorgeSpace. If a block were made to change either index, a
			// later test could match as well and run a second swap on the same call.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				// Both current pieces are copied into SGear and BGear before either slot is
				// written. If ASto1 were written first, the storage piece would be lost before it
				// was saved, and both slots would end up holding the bag piece. No slot is checked
				// first. Whatever value sits in either field, including one that stands for an
				// empty slot, is moved as it is. So swapping an empty bag slot with a full storage
				// slot moves the storage piece into the bag and leaves storage holding the empty
				// value.
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				// BGear keeps the bag piece so the next line can put it into storage.
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				// From here on, the slots are written only from SGear and BGear, never from the
				// other slot. That is why these last two writes can run in either order.
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				// Worked example: AS1 holds piece P and ASto1 holds piece Q. After these four
				// lines, ASto1 holds P, AS1 holds Q, SGear is Q and BGear is P. SGear and BGear
				// are not cleared afterwards, so code that reads them later sees the values from
				// the last swap.
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// This block and every block through StorgeSpace 20 repeat the same four steps. Only
			// the storage field changes, ASto2 through ASto20. With 10 bag slots and 20 storage
			// slots, there are 200 copies of this swap. A change to the swap has to be made in all
			// 200, or the pairs that were missed behave differently from the rest.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				// Both loads come before both writes. The two loads only read slots, so SGear and
				// BGear could be filled in either order. What matters is that ASto2 and AS1 are
				// both read before the next write to ASto2.
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				// This line must name the same bag field as the outer test, AS1, and the block's
				// other lines must all name ASto2 for storage. If this read named AS2 instead,
				// AS2's piece would be copied into ASto2 and AS1 would receive the storage piece.
				// AS1's old piece would then be overwritten and gone.
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				// Between this line and the next, ASto2 and AS1 hold the same piece, the one that
				// was in AS1. The duplicate ends when the next line overwrites AS1 from SGear, and
				// nothing in this method reads either slot in between.
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				// Example: AS1 holds piece A and ASto2 holds piece B. The first load sets SGear to
				// B, the second sets BGear to A, the line above puts A into ASto2, and this line
				// puts B into AS1. Of the thirty slot fields, only these two change.
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// Each test looks StorgeSpace up again through PD rather than keeping it in a local.
			// No block in this method writes it, so every test in the call sees the value the
			// caller set. With StorgeSpace 2, the block above has already swapped, and this test
			// fails, like the seventeen after it.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				// Each of these four lines calls GetComponent twice, once for the source and once
				// for the target. So every read and write goes to whichever Bag or BagDetail PD
				// returns at that moment, not to a reference held across the block.
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				// Example with BagSpace 1 and StorgeSpace 3: if AS1 and ASto3 already hold the
				// same value V, the exchange leaves both slots as they were. SGear and BGear are
				// still overwritten with V, so their earlier contents are gone even though no slot
				// changed.
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// Selection is by exact equality with each literal. For BagSpace 1 and StorgeSpace 4,
			// the outer test for 1 passes, the three inner tests above fail, this one passes and
			// the sixteen below fail. Only AS1 and ASto4 are touched.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// Every call runs all ten outer tests and, inside the matching outer block, all twenty
			// inner tests, even after a swap has run. BagSpace 1 with StorgeSpace 5 therefore
			// makes thirty comparisons, and one of them leads to the exchange below.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// The outer number fixes the bag field and the inner number fixes the storage field,
			// and no arithmetic links them. BagSpace 1 with StorgeSpace 6 reaches ASto6 only
			// through this literal test. Renumbering storage slots means editing the literal and
			// both ASto names in every matching block.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				// The method has no yield, so these four lines run within one call without handing
				// control back to the engine. Other scripts updating on the main thread see the
				// slots either before the exchange or after it.
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 1 with StorgeSpace 8 swaps AS1 and ASto8. Reversing the two values on PD,
			// BagSpace 8 with StorgeSpace 1, skips this outer block and exchanges AS8 and ASto1
			// instead, a different pair, with no error raised.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// StorgeSpace 10 is the highest storage number that also exists as a bag number. Here
			// it still means ASto10, not AS10. AS10 is reached only through the BagSpace 10 block
			// further down.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// Storage numbers 11 to 20 have no bag slot with the same number. The pairing does not
			// depend on that, because the bag field is fixed by the outer block, here AS1.
			// Example: StorgeSpace 11 with BagSpace 1 exchanges AS1 and ASto11.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 1 with StorgeSpace 12: AS1 holding E and ASto12 holding F end as AS1
			// holding F and ASto12 holding E. ASto11 and ASto13, whose blocks sit on either side,
			// are not read or written.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// Each of the twenty inner blocks writes exactly one storage field. At most one inner
			// test passes per call, so at most one storage field and one bag field change, and the
			// other twenty-eight slot fields keep their values.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// To add a bag slot 11, a new outer test with its own twenty inner blocks naming AS11
			// would have to follow the BagSpace 10 block, and Bag would need an AS11 field. Until
			// then, a BagSpace of 11 keeps swapping nothing.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
			// 20 is the highest storage index handled. A StorgeSpace of 0, a negative value, or 21
			// or more falls through every test. Both slots, SGear and BGear then stay as they
			// were, and nothing reports that no swap happened.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				// ASto20 is the last storage field. Example with BagSpace 1: AS1 holding G and
				// ASto20 holding H end as AS1 holding H and ASto20 holding G. After the call,
				// SGear keeps H and BGear keeps G.
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS1;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// This is the last line the BagSpace 1 path can change. The nine outer tests that
				// follow still run, but each fails because BagSpace is still 1, so the call ends
				// with no further writes.
				PD.GetComponent<Bag>().AS1 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 2 uses AS2 against the same twenty storage fields. Example: BagSpace 2 and
		// StorgeSpace 5 exchange AS2 and ASto5, and every other slot is left alone.
		if (PD.GetComponent<BagDetail>().BagSpace == 2)
		{
			// BagSpace 2 with StorgeSpace 1 swaps AS2 and ASto1. ASto1 is reached from every outer
			// block, so the piece found there depends on which bag slot last exchanged with it.
			// For example, after a call with BagSpace 1 and StorgeSpace 1, this block hands AS1's
			// former piece to AS2.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				// The bag field appears twice in each block under this test: here, read into
				// BGear, and two lines down, written from SGear. Both must be AS2. If the write
				// named AS1 instead, AS1 would take ASto1's piece and lose its own. AS2 would keep
				// its piece, and that piece would also be copied into ASto1.
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			// Equal numbers still name two different fields, AS2 and ASto2. This is a real
			// exchange between bag and storage, not a swap of a slot with itself. The same holds
			// for every block where the two indices match.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 2 with StorgeSpace 3: the two inner tests above have already failed, this
			// one passes, and the seventeen below still run and fail. Only AS2 and ASto3 change,
			// plus SGear and BGear on PD's BagDetail.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				// Example: AS2 holds J and ASto4 holds K. SGear becomes K, BGear becomes J, the
				// line above puts J into ASto4, and this line puts K into AS2.
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			// A repeat call with BagSpace 2 and StorgeSpace 7 undoes this swap only if neither
			// slot changed in between. If other code put piece M into AS2 after the first call,
			// the second call moves M into ASto7. It brings ASto7's piece, AS2's original, back to
			// AS2.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			// If the caller then changes only BagSpace, say to 5, the next call exchanges AS5 with
			// the same ASto9. The piece that entered ASto9 from AS2 on this call moves on into
			// AS5, so storage can carry a piece from one bag slot to another.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			// The twenty inner tests carry no priority among themselves. A given StorgeSpace
			// equals only one literal, so moving this test for 13 above the one for 12 would not
			// change which block runs.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				// SGear and BGear are written on PD's BagDetail, like the slots. When this script
				// is not PD's BagDetail, its own SGear and BGear are never touched by this method,
				// and only the copies on PD reflect the exchange.
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS2;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// Last write of the BagSpace 2 path. Example: AS2 holding N and ASto20 holding O
				// end as AS2 holding O and ASto20 holding N. The tests for bag slots 3 to 10 that
				// follow all fail.
				PD.GetComponent<Bag>().AS2 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 3 uses AS3. Example: with AS3 holding P and ASto12 holding Q, BagSpace 3 and
		// StorgeSpace 12 leave AS3 holding Q and ASto12 holding P.
		if (PD.GetComponent<BagDetail>().BagSpace == 3)
		{
			// BagSpace 3 with StorgeSpace 1 swaps AS3 and ASto1. Bag slot 3 reaches all twenty
			// storage fields through the tests below, in the same order as for bag slots 1 and 2.
			// Comparing the lists side by side shows any block with a wrong number or field name.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				// The piece read here from AS3 is written out into ASto1 on the next line. AS3
				// itself is written only on the block's last line, from SGear, so it keeps its old
				// piece until the exchange finishes.
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 3 with StorgeSpace 4: both numbers are small, but they name different kinds
			// of field. The block exchanges AS3 with ASto4, and AS4 and ASto3 are left as they
			// were.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			// Moving a piece between two bag slots takes three calls through one storage slot.
			// Start with AS3 holding A, AS4 holding B and ASto9 holding X. Calls with (3, 9), (4,
			// 9) and (3, 9) leave AS3 holding B, AS4 holding A and ASto9 holding X again.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			// Nothing checks what kind of value AS3 or ASto16 holds. The block moves whatever the
			// two fields contain, and the same holds for every block in the method.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS3 holds R and ASto18 holds S. After the block, AS3 holds S, ASto18 holds
			// R, SGear is S and BGear is R, and no other field on Bag has changed.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS3;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// This ends the BagSpace 3 path. BagSpace has not changed, so the tests for 4 to
				// 10 below fail, and the method returns with at most this one exchange made.
				PD.GetComponent<Bag>().AS3 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 4 uses AS4. SGear is always loaded from the storage field and BGear from the
		// bag field. Swapping those roles in one block would still exchange the two slots.
		// However, it would leave SGear and BGear reversed compared with every other block.
		if (PD.GetComponent<BagDetail>().BagSpace == 4)
		{
			// BagSpace 4 with StorgeSpace 1 swaps AS4 and ASto1. The outer tests run in order 1 to
			// 10, but their order has no effect, since a single BagSpace value can equal only one
			// of them.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 4 with StorgeSpace 5 exchanges AS4 and ASto5. A later call with BagSpace 5
			// and StorgeSpace 4 names a different pair, AS5 and ASto4, and does not undo this one.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				// Example: AS4 holds T and ASto8 holds U. The loads set SGear to U and BGear to T,
				// the write above puts T into ASto8, and this line puts U into AS4.
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS4 holds V and ASto12 holds W. SGear becomes W and BGear becomes V, and
			// the writes leave ASto12 holding V and AS4 holding W.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			// Each block writes the bag slot from SGear and the storage slot from BGear. A block
			// that wrote AS4 from BGear would put AS4's own piece back and also copy it into
			// ASto16. ASto16's old piece would then be gone.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
			// Last inner test for bag slot 4. With BagSpace 4 and StorgeSpace 20, all nineteen
			// tests above fail, and this one exchanges AS4 and ASto20.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS4;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS4 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 5 uses AS5. Example: BagSpace 5 and StorgeSpace 20 exchange AS5 and ASto20, the
		// last storage field.
		if (PD.GetComponent<BagDetail>().BagSpace == 5)
		{
			// BagSpace 5 with StorgeSpace 1 swaps AS5 and ASto1. From here to the end of the
			// method, every outer block holds the same twenty inner tests as the blocks above.
			// Only the bag field, AS5 to AS10, differs.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			// Chaining example: first a call with BagSpace 3 and StorgeSpace 4 leaves AS3's
			// original piece in ASto4. A call here with BagSpace 5 and StorgeSpace 4 then moves
			// that piece into AS5 and AS5's piece into ASto4.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 5 with StorgeSpace 10: ten storage numbers match a bag number and ten do
			// not, but the code treats both groups alike. This block swaps AS5 with ASto10 just as
			// the block for 11 below swaps AS5 with ASto11.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS5 holds X and ASto14 holds Y. After the block, AS5 holds Y and ASto14
			// holds X. The other nineteen storage fields are named only inside blocks that do not
			// run, so none of them is read.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS5 holds A and ASto18 holds B. The loads set SGear to B and BGear to A,
			// then ASto18 takes A and AS5 takes B.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS5;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// Last write of the BagSpace 5 path. The outer tests for 6 to 10 that follow
				// compare BagSpace again through PD, and each fails.
				PD.GetComponent<Bag>().AS5 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 6 uses AS6. In every block, the storage field is written before the bag field.
		// The writes read only SGear and BGear, so that order carries no meaning.
		if (PD.GetComponent<BagDetail>().BagSpace == 6)
		{
			// BagSpace 6 with StorgeSpace 1 swaps AS6 and ASto1. Reaching this block costs five
			// failed outer tests above it, and four more follow below it, whatever the storage
			// number.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS6 holds Z and ASto4 holds Q. SGear becomes Q and BGear becomes Z, then
			// ASto4 holds Z and AS6 holds Q.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			// Rotation example: with AS6 holding A, ASto10 holding B and AS7 holding C, calls (6,
			// 10) and then (7, 10) leave AS6 holding B, AS7 holding A and ASto10 holding C.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS6 holds A, ASto14 holds B and ASto15 holds C. A call with BagSpace 6 and
			// StorgeSpace 14 leaves AS6 holding B and ASto14 holding A. A following call with
			// StorgeSpace 15 then moves B on into ASto15 and brings C into AS6.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			// Every block leaves SGear equal to the bag slot and BGear equal to the storage slot
			// it just wrote. After this block, SGear matches AS6 and BGear matches ASto18 until
			// either field is written again.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS6;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS6 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 7 uses AS7. Example: BagSpace 7 and StorgeSpace 1 exchange AS7 and ASto1.
		// Calling again with the same indices moves both pieces back.
		if (PD.GetComponent<BagDetail>().BagSpace == 7)
		{
			// BagSpace 7 with StorgeSpace 1 swaps AS7 and ASto1. One call both sends the bag piece
			// to storage and brings the storage piece into the bag. This method has no separate
			// step that only deposits or only withdraws.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS7 holds P and ASto4 holds Q. The block leaves AS7 holding Q and ASto4
			// holding P. The ASto4 block under bag slot 6 above did not run, because BagSpace was
			// not 6.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				// If the BGear load above named ASto7 instead of AS7, both slots would end up
				// holding ASto7's piece and AS7's piece would be lost. Each block depends on its
				// two loads naming two different fields.
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS7 holds K and ASto15 holds L. SGear becomes L and BGear becomes K, then
			// ASto15 takes K and AS7 takes L.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			// The inner tests read the same component that holds SGear and BGear. Writing those
			// two fields in a block does not touch StorgeSpace. So the tests after a swap, like
			// this one after the block for 18, still compare the caller's value and fail.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS7;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// End of the BagSpace 7 path. Example: AS7 holding M and ASto20 holding N end as
				// AS7 holding N and ASto20 holding M. The outer tests for 8, 9 and 10 that follow
				// all fail.
				PD.GetComponent<Bag>().AS7 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 8 uses AS8. Its inner blocks must list the same twenty storage fields as the
		// other bag slots. A storage number left out here would match no block and silently swap
		// nothing for bag slot 8 alone.
		if (PD.GetComponent<BagDetail>().BagSpace == 8)
		{
			// BagSpace 8 with StorgeSpace 1 swaps AS8 and ASto1. PD's Bag holds both the bag
			// fields and the storage fields, so this exchange, like every other, stays within one
			// component, and no piece passes to another object.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS8 holds E and ASto4 holds F. The loads give SGear F and BGear E, and the
			// writes leave ASto4 holding E and AS8 holding F.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				// Example: AS8 holds A, ASto8 holds B and ASto3 holds C. Calls (8, 8) and then (8,
				// 3) leave ASto8 holding A, ASto3 holding B and AS8 holding C, so B passes through
				// AS8 on its way to ASto3.
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS8 holds C and ASto12 holds D. After the block, AS8 holds D and ASto12
			// holds C. The ASto12 blocks under the other bag slots did not run.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS8 holds G and ASto16 holds H. After the block, AS8 holds H, ASto16 holds
			// G, SGear holds H and BGear holds G.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
			// With StorgeSpace 20, all twenty inner tests under bag slot 8 have run by the end of
			// this block, and nineteen of them failed. The outer tests for 9 and 10 then follow
			// and fail.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS8;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS8 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 9 uses AS9. Example: with AS9 holding P and ASto9 holding Q, the StorgeSpace 9
		// block below leaves AS9 holding Q and ASto9 holding P.
		if (PD.GetComponent<BagDetail>().BagSpace == 9)
		{
			// BagSpace 9 with StorgeSpace 1 swaps AS9 and ASto1. Only the outer test for 10
			// remains after this block, so a BagSpace of 9 still costs one failed outer comparison
			// after its swap.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				// Start with AS9 holding a, ASto9 holding s, AS10 holding b and AS1 holding c.
				// Calls (9, 9), (10, 9) and (1, 9) in turn end with AS9 holding s, AS10 holding a,
				// AS1 holding b and ASto9 holding c. Each call hands ASto9's current piece to the
				// named bag slot.
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS9 holds O and ASto13 holds P. The block ends with AS9 holding P and
			// ASto13 holding O. The ASto13 block under bag slot 8 above did not run.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			// BagSpace 9 with StorgeSpace 17: for any matching pair, the method makes exactly four
			// field assignments, two on Bag and two on BagDetail. Every other field on both
			// components keeps its value.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS9;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// End of the BagSpace 9 path. The single outer test for 10 below runs and fails,
				// and the method returns.
				PD.GetComponent<Bag>().AS9 = PD.GetComponent<BagDetail>().SGear;
			}
		}
		// Bag slot 10 is the last one handled. A BagSpace of 11 or more, or below 1, matches none
		// of the ten outer tests, so the call returns with nothing swapped and SGear and BGear
		// unchanged.
		if (PD.GetComponent<BagDetail>().BagSpace == 10)
		{
			// BagSpace 10 with StorgeSpace 1 swaps AS10 and ASto1. AS10 and AS1 differ by one
			// character, so each of the twenty blocks below must name AS10 in both its read and
			// its write. A block naming AS1 in both would exchange bag slot 1 under a BagSpace of
			// 10.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto1;
				// BGear must be loaded before the write to ASto1 just below, which copies BGear.
				// If it were loaded after, ASto1 would receive the previous call's BGear, and
				// AS10's piece would be left only in BGear, in neither slot.
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto1 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto2;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto2 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto3;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto3 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			// Example: AS10 holds R and ASto4 holds S. SGear becomes S and BGear becomes R, then
			// ASto4 holds R and AS10 holds S.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto4;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto4 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto5;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto5 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto6;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto6 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto7;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto7 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto8;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto8 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto9;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto9 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto10;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto10 = PD.GetComponent<BagDetail>().BGear;
				// Example: AS10 holds T and ASto10 holds U before this block. Afterwards AS10
				// holds U, ASto10 holds T, SGear holds U and BGear holds T.
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto11;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto11 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto12;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto12 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto13;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto13 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			// This test reads StorgeSpace through PD's BagDetail for the fourteenth time in this
			// outer block. Every read returns the same value, because this method writes only
			// SGear and BGear on that component.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto14;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto14 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto15;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto15 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto16;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto16 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto17;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto17 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			// Chaining example: calls (10, 18) and then (2, 18) first move AS10's piece into
			// ASto18 and then move it on into AS2. AS2's former piece ends up in ASto18.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto18;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto18 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
			{
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto19;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto19 = PD.GetComponent<BagDetail>().BGear;
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
			// The final pair, BagSpace 10 with StorgeSpace 20, exchanges AS10 and ASto20. After
			// it, SGear holds the piece now in AS10 and BGear holds the piece now in ASto20.
			if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
			{
				// This is the last block that can run in the method. With BagSpace 10 and
				// StorgeSpace 20, all thirty comparisons have already been made when it starts,
				// and nothing follows it in the call.
				PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().ASto20;
				PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().AS10;
				PD.GetComponent<Bag>().ASto20 = PD.GetComponent<BagDetail>().BGear;
				// The method ends here in every case. It returns no value, so a caller that needs
				// to know whether an exchange happened has to compare the slots, or SGear and
				// BGear on PD, with their earlier values.
				PD.GetComponent<Bag>().AS10 = PD.GetComponent<BagDetail>().SGear;
			}
		}
	}
}
