using UnityEngine;

/// <summary>
/// The exoskeleton bag's script, carried by PlayerData. The openers of ExoskeletonBag set the page
/// it shows back to 1.
/// </summary>
public class SetExGearBag : MonoBehaviour
{
    public int EXSBagPage;
}
