/*
 * Component exposing two edge flags in the inspector, also in edit mode.
 */
using UnityEngine;

namespace Funny.Map
{
	[ExecuteInEditMode]
	public class LineNodeHandler : MonoBehaviour
	{
		public bool isLeftEdgeInMap;
		public bool isRightEdgeInMap;
	}
}
