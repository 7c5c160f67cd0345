/*
 * InnerGem is a serializable record of a gem's type, orientation and colour index. TileProperty
 * holds string keys naming kinds of board property. It also has two static lookups that turn
 * integer values from the server protos into PZGem.GemType.
 */
using UnityEngine;

/// <summary>
/// As a serializable class, InnerGem's public fields can be saved by Unity and edited in the
/// inspector when it is used as a field.
/// </summary>
[System.Serializable]
public class InnerGem
{
    public PZGem.GemType gemType;
    public bool isHorizontal;
    public int colorIndex;

    public InnerGem(PZGem.GemType gemtype, bool horizontal, int colorindex)
    {
        gemType = gemtype;
        isHorizontal = horizontal;
        colorIndex = colorindex;
    }
}

public class TileProperty
{
    /// <summary>
    /// These names are string keys for board property kinds.
    /// </summary>
    public const string SPAWN_TILE 		= "SPAWN_TILE";
    public const string NOT_SPAWN_TILE 	= "NOT_SPAWN_TILE";
    public const string HOLE 			= "HOLE";
    public const string PASSABLE_HOLE 	= "PASSABLE_HOLE";
    public const string ORB_LOCKED		= "ORB_LOCKED";
    public const string ORB_COLOR		= "ORB_COLOR";
    public const string ORB_VINES       = "ORB_VINES";
    public const string TILE_TYPE 		= "TILE_TYPE";
    public const string INITIAL_SKILL   = "INITIAL_SKILL";
    public const string BOTTOM_FALL     = "BOTTOM_FALL";
    public const string NOT_BOTTOM_FALL = "NOT_BOTTOM_FALL";
    public const string ORB_SPECIAL     = "ORB_SPECIAL";
    public const string ORB_POWERUP     = "ORB_POWERUP";
    public const string ORB_EMPTY       = "ORB_EMPTY";

	public TileProperty () 
    {
    }

    /// <summary>
    /// Only value 5 maps to a gem type, CLOUD; any other value is logged as an error and gives
    /// NONE.
    /// </summary>
    public static PZGem.GemType GetGemType (com.lorvolin.proto.BoardPropertyProto item)
    {
        int tileType = item.Value;

        switch (tileType)
        {
            case 5: return PZGem.GemType.CLOUD;
            default: MSUtil.LogError("NO TYPE FOR VALUE: "+item.Value); break;
        }

        return PZGem.GemType.NONE;
    }

    /// <summary>
    /// Values 1 and 2 both give ROCKET, 3 gives GRENADE and 4 gives MOLOTOV; anything else,
    /// including 0 or a negative value, gives NORMAL.
    /// </summary>
    public static PZGem.GemType GetGemTypeByPowerUp(int powerUp){
        switch(powerUp){

            case 1:
                return PZGem.GemType.ROCKET;

            case 2:
                return PZGem.GemType.ROCKET;

            case 3:
                return PZGem.GemType.GRENADE;

            case 4:
                return PZGem.GemType.MOLOTOV;

            default:
                return PZGem.GemType.NORMAL;
        }
    }


}
