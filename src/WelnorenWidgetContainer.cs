/*
 * Lays out a list of NGUI widgets in a row, a column or a diagonal, and also runs in the editor.
 * Update re-runs RepositionWidgets when widgetPadding changes or when autoUpdate is set, and
 * autoUpdate is cleared right away. RepositionWidgets skips inactive widgets. It can first lay out
 * nested containers so their bounds are current, then moves the shared cursor current by each
 * widget's bounds plus padding, scaled by direction. It can also size a BoxCollider to the result.
 * GetNextLocalPosition advances the same cursor, continuing from where the last layout ended.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class WelnorenWidgetContainer : MonoBehaviour
{
	/// <summary>
	/// A one-shot request: Update clears it after one relayout.
	/// </summary>
	public bool autoUpdate;
	[SerializeField] bool recursive;
	[SerializeField] bool attachWidgetAndCollider;
	[SerializeField] bool maintainFirstElementsInitialPosition;
	public UIWidget.Pivot containerWidgetPivot;
	public List<UIWidget> widgetList;
	public Transform parentTransform;
	public Placement placement;
	public Vector2 direction;
	public Vector2 widgetPadding;
	private Vector2 lastPadding;
	private Vector3 current = Vector3.zero;
	private float previousBound;

	private UIWidget containerWidget;
	private BoxCollider containerCollider;

	void Awake ()
	{
		lastPadding = widgetPadding;
	}

	public void Update ()
	{
		Vector2 newPadding = widgetPadding;
		if (!lastPadding.Equals (newPadding) || autoUpdate) {
			autoUpdate = false;
			RepositionWidgets ();
			lastPadding = newPadding;
		}
	}

	public void RepositionWidgets ()
	{
		// The collider is found or added once and cached. After that it is resized on every run,
		// even if attachWidgetAndCollider is later turned off.
		if (attachWidgetAndCollider && containerCollider == null) {
			containerCollider = GetComponent<BoxCollider> ();
			if (containerCollider == null) {
				containerCollider = gameObject.AddComponent<BoxCollider> ();
			}
		}

		// When the flag is set, widgetList must be non-empty. Element 0 gives the start position
		// even if it is inactive.
		current = maintainFirstElementsInitialPosition ? widgetList [0].cachedTransform.localPosition : Vector3.zero;
		previousBound = 0f;

		Bounds bounds = new Bounds ();

		int counter = 0;

		foreach (UIWidget widget in widgetList) {
			if (widget.gameObject.activeInHierarchy == false) {
				continue;
			}

			// Nested containers are laid out before this widget is measured, so its bounds reflect
			// their new positions.
			if (recursive) {
				foreach (WelnorenWidgetContainer container in widget.GetComponentsInChildren<WelnorenWidgetContainer>()) {
					container.RepositionWidgets ();
				}
			}

			bounds = NGUIMath.CalculateRelativeWidgetBounds (widget.cachedTransform);

			if (placement == Placement.Horizontal) {
				// Centres advance by both half-widths plus padding. With widths 40 then 60,
				// padding 10 and direction 1 from x 0: first x = 20+0+10 = 30, second x =
				// 30+30+20+10 = 90. That leaves a 10-unit gap between edges 50 and 60.
				current = new Vector3 (
					current.x + (bounds.extents.x + previousBound + widgetPadding.x) * direction.x,
					current.y,
					current.z
				);
				widget.cachedTransform.localPosition = current;

				previousBound = bounds.extents.x;
			}
			else if (placement == Placement.Vertical) {
				// Unlike the horizontal case, the widget is placed before advancing by its full
				// height. The first widget therefore sits exactly at the start, and a direction.y
				// of -1 stacks downward.
				widget.cachedTransform.localPosition = current;

				current = new Vector3 (
					current.x, 
					current.y + (bounds.size.y + widgetPadding.y) * direction.y, 
					current.z
				);
			}
			else if (placement == Placement.Diagonal) {
				widget.cachedTransform.localPosition = current;

				current = new Vector3 (
					current.x + (bounds.size.x + widgetPadding.x) * direction.x,
					current.y + (bounds.size.y + widgetPadding.y) * direction.y,
					current.z
				);
			}

			counter ++;
		}

		if (containerCollider != null) {
			Bounds containerBounds = NGUIMath.CalculateRelativeWidgetBounds (transform);
			containerCollider.size = containerBounds.size;
			containerCollider.center = containerBounds.center;
		}
	}

	/// <summary>
	/// Does not move the widget. Horizontal returns the advanced position, while vertical and
	/// diagonal return the slot before advancing, matching RepositionWidgets.
	/// </summary>
	public Vector3 GetNextLocalPosition (UIWidget widget, Vector3 padding)
	{
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds (widget.cachedTransform);
		if (placement == Placement.Horizontal) {
			current = new Vector3 (
				current.x + (bounds.extents.x + previousBound + padding.x) * direction.x,
				current.y,
				current.z
			);
			previousBound = bounds.extents.x;
		}
		else if (placement == Placement.Vertical) {
			Vector3 slot = current;
			current = new Vector3 (
				current.x, 
				current.y + (bounds.size.y + padding.y) * direction.y, 
				current.z
			);
			previousBound = bounds.extents.y;
			return slot;
		}
		else if (placement == Placement.Diagonal) {
			Vector3 slot = current;
			current = new Vector3 (
				current.x + (bounds.size.x + padding.x) * direction.x,
				current.y + (bounds.size.y + padding.y) * direction.y,
				current.z
			);
			return slot;
		}
		return current;
	}
}
