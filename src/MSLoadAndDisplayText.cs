/*
 * In Start, loads the text asset named by FILE_NAME from the Resources "TextAssets" folder and
 * shows its text on this object's label.
 */
using UnityEngine;

public class MSLoadAndDisplayText : MonoBehaviour
{
    [SerializeField]
    private string FILE_NAME;
    
    private string data;
    UILabel label;


    void Start()
    {
        data = Resources.Load<TextAsset>("TextAssets/" + FILE_NAME).text;
        if(label == null)
        {
            label = this.GetComponent<UILabel>();
        }
        label.text =  data;
    }
}
