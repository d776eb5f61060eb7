/// <summary>
/// 鼠标操作类型。
/// </summary>
public enum MouseType
{
    /// <summary>
    /// 没有。
    /// </summary>
    None,
    /// <summary>
    /// 双击。
    /// </summary>
    DoubleClick,
    /// <summary>
    /// 单击。
    /// </summary>
    Click,
    /// <summary>
    /// 右键按下。
    /// </summary>
    RightDown,
    /// <summary>
    /// 右键抬起。
    /// </summary>
    RightUp,
    /// <summary>
    /// 左键按下。
    /// </summary>
    LeftDown,
    /// <summary>
    /// 左键抬起。
    /// </summary>
    LeftUp
}
