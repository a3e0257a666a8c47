/*
 * Keeps three stores of 30 Vector3 slots each, for weapons, armor and items. Each store starts as
 * individual fields, and Charge gathers the fields into arrays in slot order, so index 0 holds
 * slot 1 and index 29 holds slot 30.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Depository : MonoBehaviour
{
    //武器空间
    private Vector3[] WeaponSpace;
    private Vector3 WS1;
    private Vector3 WS2;
    private Vector3 WS3;
    private Vector3 WS4;
    private Vector3 WS5;
    private Vector3 WS6;
    private Vector3 WS7;
    private Vector3 WS8;
    private Vector3 WS9;
    private Vector3 WS10;
    private Vector3 WS11;
    private Vector3 WS12;
    private Vector3 WS13;
    private Vector3 WS14;
    private Vector3 WS15;
    private Vector3 WS16;
    private Vector3 WS17;
    private Vector3 WS18;
    private Vector3 WS19;
    private Vector3 WS20;
    private Vector3 WS21;
    private Vector3 WS22;
    private Vector3 WS23;
    private Vector3 WS24;
    private Vector3 WS25;
    private Vector3 WS26;
    private Vector3 WS27;
    private Vector3 WS28;
    private Vector3 WS29;
    private Vector3 WS30;

    //防具空间
    private Vector3[] ArmorSpace;
    private Vector3 AS1;
    private Vector3 AS2;
    private Vector3 AS3;
    private Vector3 AS4;
    private Vector3 AS5;
    private Vector3 AS6;
    private Vector3 AS7;
    private Vector3 AS8;
    private Vector3 AS9;
    private Vector3 AS10;
    private Vector3 AS11;
    private Vector3 AS12;
    private Vector3 AS13;
    private Vector3 AS14;
    private Vector3 AS15;
    private Vector3 AS16;
    private Vector3 AS17;
    private Vector3 AS18;
    private Vector3 AS19;
    private Vector3 AS20;
    private Vector3 AS21;
    private Vector3 AS22;
    private Vector3 AS23;
    private Vector3 AS24;
    private Vector3 AS25;
    private Vector3 AS26;
    private Vector3 AS27;
    private Vector3 AS28;
    private Vector3 AS29;
    private Vector3 AS30;

    //道具空间
    private Vector3[] ItemSpace;
    private Vector3 IS1;
    private Vector3 IS2;
    private Vector3 IS3;
    private Vector3 IS4;
    private Vector3 IS5;
    private Vector3 IS6;
    private Vector3 IS7;
    private Vector3 IS8;
    private Vector3 IS9;
    private Vector3 IS10;
    private Vector3 IS11;
    private Vector3 IS12;
    private Vector3 IS13;
    private Vector3 IS14;
    private Vector3 IS15;
    private Vector3 IS16;
    private Vector3 IS17;
    private Vector3 IS18;
    private Vector3 IS19;
    private Vector3 IS20;
    private Vector3 IS21;
    private Vector3 IS22;
    private Vector3 IS23;
    private Vector3 IS24;
    private Vector3 IS25;
    private Vector3 IS26;
    private Vector3 IS27;
    private Vector3 IS28;
    private Vector3 IS29;
    private Vector3 IS30;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       

    }

    /// <summary>
    /// Vector3 is a struct, so each array receives copies of the field values at the moment Charge
    /// runs. Later changes to a WS, AS or IS field do not appear in the arrays until Charge runs
    /// again, and writes to the arrays never reach the fields.
    /// </summary>
    private void Charge()
    {
        // The temporary array already holds copies of the fields; CopyTo then copies them a second
        // time into the stored array, starting at index 0.
        Vector3[] VEC = new Vector3[]
        {
            WS1,WS2,WS3,WS4,WS5,WS6,WS7,WS8,WS9,WS10,
            WS11,WS12,WS13,WS14,WS15,WS16,WS17,WS18,WS19,WS20,
            WS21,WS22,WS23,WS24,WS25,WS26,WS27,WS28,WS29,WS30,
        };
        // Every call replaces the old array with a new one, so any reference kept to the previous
        // WeaponSpace still sees the old snapshot.
        WeaponSpace = new Vector3[VEC.Length];
        VEC.CopyTo(WeaponSpace, 0);

        Vector3[] VECS = new Vector3[]
        {
            AS1,AS2,AS3,AS4,AS5,AS6,AS7,AS8,AS9,AS10,
            AS11,AS12,AS13,AS14,AS15,AS16,AS17,AS18,AS19,AS20,
            AS21,AS22,AS23,AS24,AS25,AS26,AS27,AS28,AS29,AS30
        };
        // The armor and item arrays follow the same pattern, and each is 30 long because its
        // initializer lists 30 fields.
        ArmorSpace = new Vector3[VECS.Length];
        VECS.CopyTo(ArmorSpace, 0);

        Vector3[] VECSS = new Vector3[]
        {
            IS1, IS2,IS3,IS4,IS5,IS6,IS7,IS8,IS9,IS10,
            IS11,IS12,IS13,IS14,IS15,IS16,IS17,IS18,IS19,IS20,
            IS21,IS22,IS23,IS24,IS25,IS26,IS27,IS28,IS29,IS30
        };
        ItemSpace = new Vector3[VECSS.Length];
        VECSS.CopyTo(ItemSpace, 0);
    }
}
