/*
 * Shows a slider's 0–1 value as a rounded percentage on this Text, e.g. 0.456 becomes 46%.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class ShowSliderValue : MonoBehaviour {

    public  void UpdateLabel(float value)
    {
        Text valueText = GetComponent<Text>();
        if (valueText!= null)
            valueText.text = Mathf.RoundToInt(value*100) + "%";
    }

}
