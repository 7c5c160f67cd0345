/*
 * Looks up sprites by name, pairing the two arrays by index, and logs an error in Awake if their
 * lengths differ.
 */
using UnityEngine;

public class MSSpriteList : MonoBehaviour {
    [SerializeField]
    string[] names;
    [SerializeField]
    Sprite[] sprites;

    void Awake(){
        if(names.Length != sprites.Length){
            MSUtil.LogError("Mission Maps: Number of sprites and spritenames do not match!");
        }
    }

    public Sprite GetSprite(string name){
        for(int i = 0; i < names.Length; i++){
            if(name == names[i]){
                return sprites[i];
            }
        }

        // Names not found return null.
        return null;
    }
	
}
