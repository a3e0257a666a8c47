/*
 * Swaps the value in one bag weapon slot with the value in one storage slot. Both slots are fields
 * of the Bag component obtained from PD, and the choice comes from BagSpace and StorgeSpace on the
 * BagDetail obtained from PD. ChangeWeapon runs ten outer tests on BagSpace (1 to 10), each
 * holding twenty inner tests on StorgeSpace (1 to 20), so each of the 200 pairs has its own
 * written-out exchange. Every exchange copies the storage value into SGear and the bag value into
 * BGear before writing either slot back, and both of those fields keep their values after the
 * call. A pair outside those ranges matches no test and leaves every field unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BagDetail : MonoBehaviour {
	//交换背包武器与储物柜武器
	private void ChangeWeapon(){
		// Being private, ChangeWeapon can be called only from BagDetail code, including its other
		// partial parts. It takes no arguments. Both slot numbers come from BagSpace and
		// StorgeSpace on the BagDetail that PD's GetComponent returns, which need not be this
		// instance, so they must already hold the chosen slots when the call happens. The outer
		// tests are separate if statements, not else-if. No body assigns BagSpace or StorgeSpace,
		// though, so at most one outer and one inner body run per call. This block fixes the bag
		// side to WS1.
		if (PD.GetComponent<BagDetail>().BagSpace == 1) {
            //与背包1交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // The storage value goes into SGear first, so it is still available after WSto1 is
                // overwritten two statements later.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear is read from WS1 before either slot is written. Reading both slots up
                // front is what keeps the exchange from losing a value.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                // WSto1 now receives the former bag value. If this write came before the SGear
                // read, SGear would receive the bag value as well, and the old storage value would
                // be gone from both slots.
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Worked case: WSto1 holding A and WS1 holding B end as WSto1 = B and WS1 = A.
                // SGear is left at A and BGear at B when the method returns.
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 swaps WS1 with WSto2. This test is still evaluated after the
            // StorgeSpace 1 body has run, and then fails, because that body never writes
            // StorgeSpace.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                // Each slot is written from the temporary holding the other side's old value:
                // WSto2 from BGear and WS1 from SGear. If the two sources were exchanged, both
                // slots would simply get their own values back.
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 3 pairs WSto3 with WS1. Up to StorgeSpace 20 only the storage field
            // changes from case to case, while the bag side stays WS1 for the whole block.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4 trades WSto4 and WS1. A second call with BagSpace 1 and StorgeSpace 4
            // still selected swaps them back, so the two slots return to their starting values.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 5: if WSto5 and WS1 both hold A, the slots look unchanged afterwards,
            // but SGear and BGear are still both set to A.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6: nothing in the body looks at what WSto6 or WS1 contain. Whatever
            // value each holds, including an empty one, simply changes places.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 7 swaps WSto7 with WS1. GetComponent<Bag>() is called again for every
            // read and write, so each access goes to whichever Bag that lookup returns at that
            // moment.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8: after this body, SGear holds the old WSto8 value and so equals the
            // new WS1, while BGear equals the new WSto8.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 9 trades WSto9 and WS1. Example: WSto9 = C and WS1 = D become WSto9 = D
            // and WS1 = C.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10 is the first two-digit case. The tests compare for exact equality, so
            // 10 selects WSto10 and no other slot.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 11 pairs WSto11 with WS1. WSto10 and WSto12 on either side are not read
            // or written by this body.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12 swaps WSto12 with WS1, using the same order as every other case: read
            // storage, read bag, write storage, write bag.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14 pairs WSto14 and WS1. SGear and BGear are fields rather than locals,
            // so the values from this exchange remain readable by other code after the method
            // returns.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16: WSto16 and WS1 exchange contents. The other bag slots and the other
            // storage slots are not touched by this body.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18 swaps WSto18 with WS1. Even when both slots already hold the same
            // value, SGear and BGear are overwritten.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 is the highest storage slot handled. With BagSpace 1, a StorgeSpace
            // above 20, or 0 or below, matches none of the twenty tests and the call changes
            // nothing.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS1;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS1 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // Reached only when BagSpace is 2, since the BagSpace 1 body leaves BagSpace unchanged.
        // Every case in this block writes WS2 and one of WSto1 to WSto20, chosen by StorgeSpace,
        // while WS1 and the other bag slots stay as they are. With StorgeSpace outside 1 to 20 the
        // block is entered, but no body runs, so no slot and neither temporary changes.
        if (PD.GetComponent<BagDetail>().BagSpace == 2) {
            //与背包2交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear holds the old WSto1 value, which is the only copy of it once WSto1 is
                // overwritten in the third statement.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear likewise keeps the old WS2 value alive until the final statement writes
                // WS2 from SGear.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Trace for BagSpace 2 and StorgeSpace 1: WSto1 = E and WS2 = F become WSto1 = F
                // and WS2 = E.
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // With StorgeSpace 2 and BagSpace 2, WS2 and WSto2 are different fields. Matching
            // numbers therefore still give a real exchange, not a no-op.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 3 pairs WSto3 with WS2. Both temporaries are written before either slot,
            // as in every case.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS2 exchange contents. Only those two slots, SGear and
            // BGear are written.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6 pairs WSto6 with WS2. The storage number is matched exactly, so the
            // neighbouring WSto5 and WSto7 stay untouched.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 7 swaps WSto7 and WS2. Start from WS2 = A, WSto7 = B and WSto8 = C, then
            // call once with StorgeSpace 7 and once with 8. The result is WSto7 = A, WSto8 = B and
            // WS2 = C.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8 trades WSto8 with WS2. In the two-call sequence above, this is the
            // body that moves B on into WSto8 and brings C into WS2.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 9: after the swap, SGear matches the new WS2 and BGear matches the new
            // WSto9, so those two fields mirror the result of the exchange.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10: WSto10 = G and WS2 = H turn into WSto10 = H and WS2 = G.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12 swaps WSto12 and WS2. The read of WSto12 into SGear has to stay
            // first, because the third statement overwrites WSto12.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14 pairs WSto14 with WS2. If both already hold the same value, the slots
            // look unchanged, but SGear and BGear are still rewritten.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16: WSto16 and WS2 change places. No value is checked or compared here;
            // it is only moved.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18 exchanges WSto18 and WS2. With BagSpace 2, each of the twenty storage
            // slots can be reached, one per case.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
            // This is the last storage case for bag slot 2: WSto20 against WS2. A StorgeSpace of
            // 21 fails every test here, and the method returns with nothing swapped.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS2;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS2 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 3 selects WS3 for every case below. The chosen pair comes from two independent
        // lookups: the outer value names the bag field and the inner value names the storage
        // field. The four-statement body has the same shape for all twenty storage values.
        if (PD.GetComponent<BagDetail>().BagSpace == 3) {
            //与背包3交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear takes WSto1 first. Without this copy, the old storage value would be lost
                // once the third statement writes WSto1.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear takes WS3, which is the bag value WSto1 is about to receive.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                // WSto1 is written from BGear, which at this point still holds the old WS3.
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // WS3 is written last, from SGear. Since WS3 was already copied to BGear, nothing
                // is lost. Example: WSto1 = J and WS3 = K end as WSto1 = K and WS3 = J.
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 swaps WSto2 with WS3. If WSto2 were read after it had been written,
            // SGear would pick up the bag value, and WS3 would get its own value back.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 3 with BagSpace 3 exchanges WSto3 and WS3, which are two separate fields
            // even though the numbers match.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4 pairs WSto4 with WS3. Worked case: WSto4 = L and WS3 = M become WSto4
            // = M and WS3 = L, with SGear = L and BGear = M afterwards.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6: WSto6 and WS3 change places. Calling again with BagSpace 3 and
            // StorgeSpace 6 unchanged restores both.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8 swaps WSto8 with WS3. The condition is read again from PD's BagDetail,
            // so it sees StorgeSpace as it is when this test runs.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10: WSto10 and WS3 are exchanged. The two temporaries are written on
            // PD's BagDetail, which need not be the instance running this method.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12 pairs WSto12 with WS3. Example: WSto12 = N and WS3 = P become WSto12
            // = P and WS3 = N.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14: WSto14 and WS3 swap, while WSto13 and WSto15 stay as they were.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16 trades WSto16 and WS3. The four statements must stay in this order,
            // two reads then two writes, for the values to cross over.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18: WSto18 against WS3. After the body, BGear equals the new WSto18 and
            // SGear equals the new WS3.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 is the top case for bag slot 3. Values of 21 and up, and of 0 and
            // below, skip all twenty bodies.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS3;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS3 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 4 ties every case to WS4. As in the other blocks, the exchange happens in place
        // on the Bag reached through PD and nothing is returned. Apart from the two slots
        // themselves, the only record of the old values is what SGear and BGear hold afterwards.
        if (PD.GetComponent<BagDetail>().BagSpace == 4) {
            //与背包4交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // Copy WSto1 into SGear while it still holds the storage value.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear takes WS4. The missing spaces around the equals sign make no difference;
                // this is the same read as in every other case.
                PD.GetComponent<BagDetail>().BGear=PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Trace for BagSpace 4 and StorgeSpace 1: WSto1 = Q and WS4 = R end as WSto1 = R
                // and WS4 = Q.
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS4. Since StorgeSpace 1 already failed or ran
            // without changing StorgeSpace, only one of these inner bodies can match.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4 with BagSpace 4: WSto4 and WS4 are separate fields, so this still
            // moves each value to the other side.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6: WSto6 and WS4 swap. Example: WSto6 = S and WS4 = T become WSto6 = T
            // and WS4 = S.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8 trades WSto8 with WS4. Repeating the call with the same selection
            // swaps the two values back.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10 pairs WSto10 with WS4. SGear ends equal to the new WS4 and BGear to
            // the new WSto10.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12: WSto12 and WS4 change places, with no test on what either value is.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14 swaps WSto14 and WS4. Before the final write, WS4's old value
            // survives only in BGear, which is why BGear is filled before WS4 is written.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16: WSto16 against WS4. Example: U in storage and V in the bag end as V
            // in storage and U in the bag.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18 pairs WSto18 with WS4. When the two slots hold equal values, only
            // SGear and BGear visibly change.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 closes bag slot 4's cases. Any StorgeSpace outside 1 to 20 leaves WS4
            // and all storage slots untouched.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS4;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS4 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 5 makes WS5 the bag side of every case below. Outer blocks 1 to 4 have already
        // been tested and failed, or run without changing BagSpace, so reaching this body means
        // BagSpace was exactly 5 when this test read it.
        if (PD.GetComponent<BagDetail>().BagSpace == 5) {
            //与背包5交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear saves WSto1, the value that WS5 will receive at the end.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear saves WS5, the value that WSto1 will receive next.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Worked case for BagSpace 5 and StorgeSpace 1: WSto1 = W and WS5 = X become WSto1
                // = X and WS5 = W.
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS5, following the usual read-read-write-write order.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS5 are exchanged. Only these two slots and the two
            // temporaries are written.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 5 with BagSpace 5 swaps WSto5 and WS5. The equal numbers refer to two
            // different fields, so the exchange is real.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 7: WSto7 and WS5 change places. Two calls, first with 7 and then with 9,
            // starting from WS5 = A, WSto7 = B and WSto9 = C, end with WSto7 = A, WSto9 = B and
            // WS5 = C.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 9 swaps WSto9 and WS5. In the two-call example above, this body sends B
            // to WSto9 and brings C into WS5.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 11 pairs WSto11 with WS5. SGear and BGear stay set after the call and
            // reflect this exchange.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 13: WSto13 and WS5 trade. Example: WSto13 = Y and WS5 = Z become WSto13
            // = Z and WS5 = Y.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 15 swaps WSto15 with WS5. The value is moved as it is, with no check
            // that either slot holds anything.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 17: WSto17 against WS5. A second identical call undoes this one.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 19 pairs WSto19 with WS5. Its neighbours WSto18 and WSto20 are not read.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
            // Last case for bag slot 5. StorgeSpace values beyond 20 find no body in this block,
            // and the method ends without changes.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS5;
                // WSto20 receives the former WS5 value from BGear.
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                // WS5 receives the former WSto20 value from SGear, completing the exchange.
                PD.GetComponent<Bag>().WS5 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 6 selects WS6. The structure matches the blocks before it: the twenty inner
        // tests each name one storage field, and each body swaps that field with WS6 through SGear
        // and BGear. If StorgeSpace is not 1 to 20, this block is entered but nothing inside runs.
        if (PD.GetComponent<BagDetail>().BagSpace == 6) {
            //与背包6交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear first takes WSto1, which is about to be overwritten.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear takes WS6 while it still holds the bag value.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Trace for BagSpace 6 and StorgeSpace 1: WSto1 = A2 and WS6 = B2 end as WSto1 =
                // B2 and WS6 = A2.
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS6. The test reads StorgeSpace through
            // GetComponent<BagDetail>() each time.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS6 change places, and SGear and BGear are left holding the
            // old WSto4 and old WS6.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6 with BagSpace 6 swaps WSto6 and WS6, two distinct fields despite the
            // equal numbers.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8: WSto8 and WS6 are exchanged. Repeating the call with the same
            // selection puts them back.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10 pairs WSto10 with WS6. Example: WSto10 = C2 and WS6 = D2 become
            // WSto10 = D2 and WS6 = C2.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12: WSto12 against WS6. If the two are equal, only the temporaries
            // visibly change.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14 swaps WSto14 and WS6, touching no other storage slot.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16: WSto16 and WS6 trade. BGear ends equal to the new WSto16.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18 pairs WSto18 with WS6. Moving the third statement above the first
            // would copy the bag value into both slots.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 is the final case for bag slot 6. Any other StorgeSpace value leaves
            // WS6 as it was.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS6;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS6 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 7 selects WS7 as the bag slot for all cases below. As elsewhere, the outer test
        // reads BagSpace through a fresh GetComponent<BagDetail>() call, and the inner tests read
        // StorgeSpace the same way.
        if (PD.GetComponent<BagDetail>().BagSpace == 7) {
            //与背包7交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear holds the old WSto1 value across the next two statements.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear holds the old WS7 value until WS7 is written last.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Worked case for BagSpace 7 and StorgeSpace 1: WSto1 = E2 and WS7 = F2 become
                // WSto1 = F2 and WS7 = E2.
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS7. Only this one inner body can match while
            // StorgeSpace is 2.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS7 swap. The other bag slots WS1 to WS6 and WS8 to WS10
            // stay as they are.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6 trades WSto6 with WS7, with no check on either value.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 7 with BagSpace 7 exchanges WSto7 and WS7, which are separate fields on
            // Bag.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 9 pairs WSto9 with WS7. Example: WSto9 = G2 and WS7 = H2 end as WSto9 =
            // H2 and WS7 = G2.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 11: WSto11 and WS7 swap. Calling twice with the same selection restores
            // the original pair.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 13 swaps WSto13 with WS7. Afterwards SGear equals the new WS7.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 15: WSto15 and WS7 are exchanged. Equal values leave the slots looking
            // unchanged.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 17 pairs WSto17 with WS7, reading both before writing either.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 19: WSto19 against WS7. Example: a value J2 in storage and K2 in the bag
            // swap sides.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 ends the block for bag slot 7. A StorgeSpace outside 1 to 20 falls
            // through with no effect.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS7;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS7 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 8 uses WS8 as the bag slot. Every case in this block follows the same
        // four-statement swap, so a change to the swap pattern has to be made in each of the
        // twenty bodies here and in every other block alike.
        if (PD.GetComponent<BagDetail>().BagSpace == 8) {
            //与背包8交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear keeps WSto1's old value, which WS8 receives at the end.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear keeps WS8's old value, which WSto1 receives next.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Trace for BagSpace 8 and StorgeSpace 1: WSto1 = L2 and WS8 = M2 become WSto1 =
                // M2 and WS8 = L2.
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS8 and writes nothing else besides SGear and BGear.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS8 change places. A repeat call with the same selection
            // reverses it.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6 swaps WSto6 and WS8. Two calls, with 6 and then 7, starting from WS8 =
            // A, WSto6 = B and WSto7 = C, end with WSto6 = A, WSto7 = B and WS8 = C.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 7 trades WSto7 with WS8. In the two-call example above, this is where B
            // reaches WSto7 and C reaches WS8.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8 with BagSpace 8 exchanges WSto8 and WS8, which are different fields.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10 pairs WSto10 with WS8. Example: N2 in WSto10 and P2 in WS8 end
            // reversed.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12: WSto12 and WS8 swap, with the values moved as they are.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14 swaps WSto14 with WS8. SGear and BGear afterwards hold the old WSto14
            // and old WS8.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16: WSto16 and WS8 change places. Matching values only change the
            // temporaries.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18 pairs WSto18 with WS8. Reads come first so neither old value is lost.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 is bag slot 8's last case. StorgeSpace 0 or 21 skips every body in
            // this block.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS8;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS8 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 9 selects WS9 for every case below. Only BagSpace 10 remains after this block;
        // any BagSpace outside 1 to 10 fails all ten outer tests, and the call leaves SGear, BGear
        // and every slot unchanged.
        if (PD.GetComponent<BagDetail>().BagSpace == 9) {
            //与背包9交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear takes WSto1 before the third statement overwrites it.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear takes WS9 before the final statement overwrites it.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Worked case for BagSpace 9 and StorgeSpace 1: WSto1 = Q2 and WS9 = R2 become
                // WSto1 = R2 and WS9 = Q2.
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS9, following the same read-then-write order.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS9 are exchanged, with no test on their contents.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6 swaps WSto6 and WS9. A second call with the same selection swaps them
            // back.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8: WSto8 against WS9. Example: S2 in storage and T2 in the bag change
            // sides.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 9 with BagSpace 9 exchanges WSto9 and WS9, two fields that happen to
            // share a number.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 11 pairs WSto11 with WS9. Afterwards BGear equals the new WSto11.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 13: WSto13 and WS9 swap. Equal starting values leave the slots as they
            // look now.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 15 trades WSto15 with WS9, leaving WSto14 and WSto16 untouched.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 17: WSto17 and WS9 change places. Example: U2 and V2 swap between
            // storage and bag.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 19 pairs WSto19 with WS9, reading through a new GetComponent<Bag>() call
            // for each access.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 is the last case for bag slot 9. Other values reach no body here.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS9;
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS9 = PD.GetComponent<BagDetail>().SGear;
            }
        }
        // BagSpace 10 is the highest bag slot handled and makes WS10 the bag side of every case
        // below. A BagSpace of 11 or more, or 0 or less, matches no outer test at all. In that
        // case the method returns without reading any slot, and SGear and BGear keep whatever they
        // held before.
        if (PD.GetComponent<BagDetail>().BagSpace == 10) {
            //与背包10交换
            if (PD.GetComponent<BagDetail>().StorgeSpace == 1)
            {
                // SGear copies WSto1, the value that WS10 will receive.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto1;
                // BGear copies WS10, the value that WSto1 will receive.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto1 = PD.GetComponent<BagDetail>().BGear;
                // Trace for BagSpace 10 and StorgeSpace 1: WSto1 = W2 and WS10 = X2 become WSto1 =
                // X2 and WS10 = W2.
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 2 pairs WSto2 with WS10. Only one inner body can match for a given
            // StorgeSpace.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 2)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto2;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto2 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 3)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto3;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto3 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 4: WSto4 and WS10 swap, and repeating the call reverses it.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 4)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto4;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto4 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 5)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto5;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto5 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 6 trades WSto6 with WS10. Example: Y2 in storage and Z2 in the bag end
            // on opposite sides.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 6)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto6;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto6 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 7)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto7;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto7 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 8: WSto8 and WS10 change places, with SGear left at the old WSto8.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 8)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto8;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto8 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 9)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto9;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto9 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 10 with BagSpace 10 swaps WSto10 and WS10, separate fields with the same
            // number.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 10)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto10;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto10 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 11)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto11;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto11 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 12 pairs WSto12 with WS10. Equal values leave the slots unchanged, but
            // the temporaries are still written.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 12)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto12;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto12 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 13)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto13;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto13 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 14: WSto14 and WS10 are exchanged, with the values moved as they are.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 14)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto14;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto14 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 15)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto15;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto15 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 16 swaps WSto16 with WS10, leaving every other slot untouched.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 16)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto16;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto16 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            if (PD.GetComponent<BagDetail>().StorgeSpace == 17)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto17;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto17 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 18: WSto18 against WS10. Two calls, with 18 and then 19, starting from
            // WS10 = A, WSto18 = B and WSto19 = C, end with WSto18 = A, WSto19 = B and WS10 = C.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 18)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto18;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto18 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 19 trades WSto19 with WS10. In the two-call example above, this is the
            // step that moves B into WSto19.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 19)
            {
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto19;
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                PD.GetComponent<Bag>().WSto19 = PD.GetComponent<BagDetail>().BGear;
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
            // StorgeSpace 20 with BagSpace 10 is the last of the 200 pairs. Nothing runs after
            // this test except the closing of the method.
            if (PD.GetComponent<BagDetail>().StorgeSpace == 20)
            {
                // SGear saves WSto20 before the third statement overwrites it.
                PD.GetComponent<BagDetail>().SGear = PD.GetComponent<Bag>().WSto20;
                // BGear saves WS10 before the last statement overwrites it.
                PD.GetComponent<BagDetail>().BGear = PD.GetComponent<Bag>().WS10;
                // WSto20 now holds the former bag value.
                PD.GetComponent<Bag>().WSto20 = PD.GetComponent<BagDetail>().BGear;
                // WS10 gets the former storage value. SGear and BGear keep the old WSto20 and old
                // WS10 values after the method returns.
                PD.GetComponent<Bag>().WS10 = PD.GetComponent<BagDetail>().SGear;
            }
        }
	}
}
