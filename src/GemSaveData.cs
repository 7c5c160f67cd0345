/*
 * Captures a gem's state as plain serializable fields so it can be saved and rebuilt later; the
 * constructor copies every value from a live gem, and the type property casts the stored integer
 * back to the enum.
 */
using System.Xml.Serialization;
using UnityEngine;

[System.Serializable]
public class GemSaveData
{
    public  int     	    gemColor;
    public  int     	    gemType;
 	public  int 			bombTicks;
    public  int     	    bombDamage;
	public  int     	    preChangeColorIndex;
    public  bool    	    canSpawnOrbs;
    public  bool    	    isHole;
    public  bool    	    canPassThrough;
    public  bool    	    shouldSpawnInitialSkill;
    public  bool    	    bottomFallsOut;
    public  bool    	    canSwapGem;
    public  int 		    cloudCount;
    public  bool 		    lockedBySpecial;
	
	public InnerGem 		innerGem;
    public GemSaveData(PZGem gem)
    {
		// Bomb fields start at zero and are copied only for non-rocket gems, so a saved rocket
		// always carries zero ticks and damage.
		bombTicks = bombDamage = 0;
        gemColor    = gem.colorIndex;
		preChangeColorIndex = gem.PreChangeColorIndex;
        if(gem.gemType == PZGem.GemType.ROCKET)
        {
            // The rocket's direction is folded into the stored type, so type later reports
            // ROCKET_H or ROCKET_V rather than ROCKET.
            gemType = gem.horizontal ? (int)PZGem.GemType.ROCKET_H : (int)PZGem.GemType.ROCKET_V;
        }
        else
        {
            gemType = (int)gem.gemType;
			bombTicks = gem.bombTicks;
			bombDamage = gem.bombDamage;
        }
        canSpawnOrbs    = gem.canSpawnOrbs;
        isHole          = gem.isHole;
        canPassThrough       = gem.canPassThrough;
        shouldSpawnInitialSkill        = gem.shouldSpawnInitialSkill;
        bottomFallsOut  = gem.bottomFallsOut;
        lockedBySpecial = gem.lockedBySpecial;
        cloudCount      = gem.cloudCount;
        canSwapGem      = gem.canSwapGem;
		innerGem		= gem.innerGem;
    }
    
    public PZGem.GemType type {
        get { return (PZGem.GemType)gemType; }
    }

}
