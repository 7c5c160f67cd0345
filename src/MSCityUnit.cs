using UnityEngine;

/// <summary>A unit walking in the city: its path target, lock and arrow.</summary>
public class MSCityUnit : MonoBehaviour {

	public float speed = 2f;

	MSGridNode target;

	/// <summary>Starts afresh: standing, unlocked.</summary>
	public void Init() {
		target = null;
		SetUnlocked();
	}

	/// <summary>The unit walks to the middle of the cell, then faces the node's way.</summary>
	public void SetTarget(MSGridNode target) {
		this.target = target;
	}

	void Update() {
		if (target == null) {
			return;
		}
		Vector3 goal = MSGridManager.instance.GridToWorld(target.pos, true);
		Vector3 way = goal - transform.position;
		float step = speed * Time.deltaTime;
		if (way.magnitude <= step) {
			transform.position = goal;
			target = null;
		} else {
			transform.position += way / way.magnitude * step;
		}
	}

	public void SetArrow() {
		MSTutorialArrow.instance.Init(transform, 200f, MSValues.Direction.NORTH, 0.03f, true);
	}

	/// <summary>Greys the unit out; its task cannot start.</summary>
	public void SetLocked() {
		SetLock(true, MSColors.grey);
	}

	public void SetUnlocked() {
		SetLock(false, Color.white);
	}

	void SetLock(bool locked, Color color) {
		MSUnit unit = GetComponent<MSUnit>();
		if (unit != null) {
			unit.sprite.color = color;
		}
		MSTaskable taskable = GetComponent<MSTaskable>();
		if (taskable != null) {
			taskable.locked = locked;
		}
	}
}
