/*
 * Stores the H and W values that UIGet writes every frame.
 */
using UnityEngine;

public class UIdata : MonoBehaviour
{
	public float H;

	public float W;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
