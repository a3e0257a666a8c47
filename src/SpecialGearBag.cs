/*
 * Controls a special-gear storage interface. On Start it attaches a click listener to a Button on
 * the same GameObject, if one exists, and on every frame Update rebuilds the ExoSkeletonSpace
 * array from the ten EXS fields.
 */
using System.Collections.Generic;
using System;
using Random = System.Random;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 關於特殊武備倉庫介面控制
/// </summary>
public class SpecialGearBag : MonoBehaviour
{
    /// <summary>
    /// 在物品選單中的空間
    /// </summary>
    public Vector4[] ExoSkeletonSpace;
    public Vector4 EXS1;
    public Vector4 EXS2;
    public Vector4 EXS3;
    public Vector4 EXS4;
    public Vector4 EXS5;
    public Vector4 EXS6;
    public Vector4 EXS7;
    public Vector4 EXS8;
    public Vector4 EXS9;
    public Vector4 EXS10;

    /// <summary>
    /// 在倉庫中的空間
    /// </summary>
    public Vector4[] StorgeExoSkeletonSpace;
    public Vector4 SEXS1;
    public Vector4 SEXS2;
    public Vector4 SEXS3;
    public Vector4 SEXS4;
    public Vector4 SEXS5;
    public Vector4 SEXS6;
    public Vector4 SEXS7;
    public Vector4 SEXS8;
    public Vector4 SEXS9;
    public Vector4 SEXS10;
    public Vector4 SEXS11;
    public Vector4 SEXS12;
    public Vector4 SEXS13;
    public Vector4 SEXS14;
    public Vector4 SEXS15;
    public Vector4 SEXS16;
    public Vector4 SEXS17;
    public Vector4 SEXS18;
    public Vector4 SEXS19;
    public Vector4 SEXS20;

   
    // Start is called before the first frame update
    void Start()
    {
        Click();
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame, so any direct change to ExoSkeletonSpace is overwritten by the
        // EXS field values on the next Update; edit the fields instead.
        SetSpace();
    }

    /// <summary>
    /// 設计空间
    /// </summary>
    private void SetSpace()
    {
        Vector4[] EXS = new Vector4[]
        {
            EXS1,EXS2,EXS3,EXS4,EXS5,EXS6,EXS7,EXS8,EXS9,EXS10
        };
        // Each call allocates a new 10-element array holding Vector4 copies of the fields.
        ExoSkeletonSpace = new Vector4[EXS.Length];
        EXS.CopyTo(ExoSkeletonSpace, 0);
    }

    /// <summary>
    /// 点击监听器
    /// </summary>
    private void Click()
    {
        // GetComponent returns null when no Button is attached, and in that case no listener is
        // added.
        if (gameObject.GetComponent<Button>()!= null)
        {
           gameObject.GetComponent<Button>().onClick.AddListener(delegate ()
           {
               if (gameObject.name.Equals("Test"))
               {

               }
           });
        }
    }
}
