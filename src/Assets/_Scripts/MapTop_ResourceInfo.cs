/*
 * Writes current food and water to the top bar; each text is optional, but both sliders must be
 * assigned.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class MapTop_ResourceInfo : MonoBehaviour
{
    public TextMeshProUGUI textCountFood;
    public TextMeshProUGUI textCountWater;
    public Slider sliderFood;
    public Slider sliderWater;
    public void SetData()
    {
        if (textCountFood != null)
            textCountFood.text = World.Instance.countFood.ToString();
        if (textCountWater != null)
            textCountWater.text = World.Instance.countWater.ToString();

        // The float cast avoids integer division: 30 of 120 water gives 0.25, not 0.
        sliderWater.value = (float)World.Instance.countWater / World.Instance.totalCountWater;
        sliderFood.value = (float)World.Instance.countFood / World.Instance.totalCountFood;
    }
}
