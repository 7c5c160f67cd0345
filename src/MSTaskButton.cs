using UnityEngine;

/// <summary>A button of the task bar.</summary>
public class MSTaskButton : MonoBehaviour {

	/// <summary>The kind of building whose task it is; NO_STRUCT for a task of every building.</summary>
	public com.lorvolin.proto.StructureInfoProto.Types.StructType structType = com.lorvolin.proto.StructureInfoProto.Types.StructType.NO_STRUCT;

	public GameObject gameObj {
		get { return gameObject; }
	}
}
