/*
 * Fills a tile with a text tag and a building image. It falls back to a child label when none is
 * assigned. The sprite is looked up by image name, set pixel-perfect at unit scale, then fitted
 * inside this object's own sprite.
 */
using UnityEngine;

using com.lorvolin.proto;
using DG.Tweening;



public class MSUnlockBuildingTile : MonoBehaviour{
	
	[SerializeField]
	private UILabel this_tag;
	[SerializeField]
	private UI2DSprite buildingIcon;

	public void Init( string tag, StructureInfoProto building ){
		if( this_tag == null ){
			this_tag = GetComponentInChildren<UILabel>();
		}
		this_tag.text = tag;
		Sprite buildingSprite = MSSpriteUtil.instance.GetBuildingSprite ( building.ImgName );
		buildingIcon.sprite2D = buildingSprite;
		buildingIcon.gameObject.name = building.ImgName;
		buildingIcon.MakePixelPerfect ();
		buildingIcon.transform.localScale = Vector3.one;
		MSSpriteUtil.instance.FitIn ( buildingIcon, GetComponent<UISprite>(), 5 );
		
	}
}
