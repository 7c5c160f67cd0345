/*
 * Shows a progress bar above an evolution lab building and picks the bubble icon shown over it.
 * Awake takes a bar from the pool, places it above the building and hides it. OnEnable subscribes
 * to the evolution start, evolution complete, building-load and city-scene events, and OnDisable
 * removes the same handlers. InitBar starts the bar from the current evolution's start time and
 * duration, and CompleteBar finishes it. Both then refresh the bubble through CheckTag.
 */
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

public class MSEvoLab : MSBuildingFrame
{

	private MSProgressBar bar;
	
	protected override void Awake ()
	{
		base.Awake ();
		// The bar is parented to this building and given the building's angle and scale so it
		// lines up with the sprite.
		bar = MSPoolManager.instance.Get<MSProgressBar>(MSPrefabList.instance.progressBar, transform);
		bar.transform.localPosition = new Vector3(0, 3.2f, 0);
		bar.transform.localEulerAngles = buildingAngle;
		bar.transform.localScale = buildingScale;
		bar.gameObject.SetActive(false);
	}

	void OnEnable ()
	{
		MSActionManager.Goon.OnEvolutionStart += InitBar;
		MSActionManager.Goon.OnEvolutionComplete += CompleteBar;
		MSActionManager.Loading.OnBuildingsLoaded += InitBar;
		MSActionManager.Scene.OnCity += CheckTag;
		FirstFrameCheck();
	}

	void OnDisable ()
	{
		MSActionManager.Goon.OnEvolutionStart -= InitBar;
		MSActionManager.Goon.OnEvolutionComplete -= CompleteBar;
		MSActionManager.Loading.OnBuildingsLoaded -= InitBar;
		MSActionManager.Scene.OnCity -= CheckTag;
	}
	
	public override void CheckTag ()
	{
		// A bubble is only considered while the bar object is inactive.
		if (Precheck() && DoesEvoExist() && !bar.gameObject.activeSelf)
		{
			bubbleIcon.gameObject.SetActive(true);
			bubbleIcon.spriteName = "evolvebubble";
		}
		else if (Precheck() && !bar.gameObject.activeSelf)
		{
			bubbleIcon.gameObject.SetActive(false);

			// The first active evolution event that is not on cooldown sets an element-specific
			// sprite and returns. If none qualifies, the bubble stays hidden.
			List<PersistentEventProto> events = MSEventManager.instance.GetActiveEvents();
			foreach (PersistentEventProto e in events) 
			{
				if (e.Type == PersistentEventProto.Types.EventType.EVOLUTION &&
				    !MSEventManager.instance.IsOnCooldown(e))
				{
					bubbleIcon.gameObject.SetActive(true);
					bubbleIcon.spriteName = e.MonsterElement.ToString().ToLower() + "scientisteventlive";
					bubbleIcon.MakePixelPerfect();
					bubbleIcon.cachedTransform.localScale = buildingScale;
					return;
				}
			}

		}
	}
	
	#region Evolution
	
	private void InitBar ()
	{
		var evo = MSEvolutionManager.instance.currEvolution;
		if (evo != null && evo.UserMonsterUuidsCount > 0)
		{
			// The duration in milliseconds is the first evolving monster's MinutesToEvolve times
			// MILISECONDS_IN_MINUTE.
			long duration = MSMonsterManager.instance.userMonsters.Find(x => x.userMonster.UserMonsterUuid.Equals(evo.UserMonsterUuidsList[0])).monster.MinutesToEvolve * MILISECONDS_IN_MINUTE;
			bar.init(MSEvolutionManager.instance.timeStart, duration, false);
		}
		// CheckTag also runs when no evolution is in progress, so loading buildings still
		// refreshes the bubble.
		CheckTag();
	}
	
	private void CompleteBar (PZMonster monster)
	{
		bar.FastComplete();
		CheckTag();
	}
	
	private bool DoesEvoExist ()
	{
		return false;
	}
	#endregion
	
}
