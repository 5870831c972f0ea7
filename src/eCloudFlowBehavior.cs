/*
 * Two members with implicit values, zero for SwitchLeftRight and one for FlowTheSameWay.
 */
using UnityEngine;

public enum eCloudFlowBehavior
{
	SwitchLeftRight,
	FlowTheSameWay
}
