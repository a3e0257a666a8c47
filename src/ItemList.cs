using UnityEngine;

/// <summary>
/// Player's count of each supply, one public int per kind.
/// </summary>
public class ItemList : MonoBehaviour
{
    public int Bandage, PainKiller, DaliPill, Coffee, Smoke, HeavyAmmo,LightAmmo, ShotgunAmmo, Sliver, Gold, Diamond, Iron, Seed, Fertilizer, Salt, Suger, Spice;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
