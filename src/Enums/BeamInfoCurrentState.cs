namespace Zalvotia.Ics.BeamManagement.Enums;

/// <summary>
/// 射束状态
/// </summary>
public enum BeamInfoCurrentState : byte
{
    /// <summary>
    /// 节点状态
    /// </summary>
    Node = 0,

    /// <summary>
    /// 实施状态
    /// </summary>
    Plan = 1
}
