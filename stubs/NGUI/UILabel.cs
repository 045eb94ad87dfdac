// Stand-in for NGUI's UILabel: the text it would show is only held.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}
