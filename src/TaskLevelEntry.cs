/*
 * One row of a level list, showing a level number and the improvement text for that level. Levels
 * below the current one get a check mark, and the current level gets the active background colour.
 * One Init serves research and compares against a current ResearchProto; the other serves
 * buildings and compares against a given level. Rows are poolable through MSPoolManager.
 */
using com.lorvolin.proto;
using UnityEngine;

	public class TaskLevelEntry : MonoBehaviour, MSPoolable 
	{
		public UISprite check;
		public UILabel level;
		public UILabel amount;
		public UISprite bg;
		public Color currentActiveColor = new Color32(255,255,220,255);
		public Color currentDeactiveColor = new Color32(255,255,255,255);
		public MSPoolable _prefab;

		public void Init(ResearchProto current,  ResearchProto passedLevel) 
		{
			ResearchProto currentResearch = current;

			level.text = passedLevel.Level.ToString ();
			amount.text = MSResearchManager.Instance.GetImprovementByLevel(passedLevel);
			// With current level 3, rows 1 and 2 are checked, row 3 gets the active colour, and
			// rows 4 and up get neither.
			if(passedLevel.Level < currentResearch.Level)
			{
				check.gameObject.SetActive(true);
			}
			else
			{
				check.gameObject.SetActive(false);
			}
			
			if(passedLevel.Level == currentResearch.Level)
			{
				bg.color = currentActiveColor;
			}
			else 
			{
				bg.color = currentDeactiveColor;
			}
		}

		/// <summary>
		/// With the default currentUpdateLevel of 0, no row at level 1 or above is checked or
		/// highlighted.
		/// </summary>
		public void Init (MSFullBuildingProto building, MSFullBuildingProto.Properties property, bool active = false, int currentUpdateLevel = 0)
		{
			level.text = building.structInfo.Level.ToString();
			SetProperty (building, property);
			if(building.structInfo.Level < currentUpdateLevel)
			{
				check.gameObject.SetActive(true);
			}
			else
			{
				check.gameObject.SetActive(false);
			}
			
			if(currentUpdateLevel == building.structInfo.Level)
			{
				bg.color = currentActiveColor;
			}
			else 
			{
				bg.color = currentDeactiveColor;
			}
		}

		private void SetProperty(MSFullBuildingProto nextBuilding, MSFullBuildingProto.Properties property)
		{			
			amount.text = nextBuilding.GetPropertyString (property);
		}

		#region MSPoolable Implementation
		
		public MSPoolable prefab{
			get{
				return _prefab;
			}
			set{
				_prefab = value;
			}
		}
		
		public GameObject gObj{
			get{
				return gameObject;
			}
		}
		
		public Transform transf{
			get{
				return transform;
			}
		}
		
		public MSPoolable Make(Vector3 origin){
			// Copies this instance and records it as the copy's prefab.
			var c = Instantiate(this, origin, Quaternion.identity) as TaskLevelEntry;
			c.prefab = this;
			return c;
		}
		
		public void Pool(){
			MSPoolManager.instance.Pool(this);
		}
		
		#endregion
	}
