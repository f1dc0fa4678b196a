/// <summary>
/// close button actions
/// </summary>
public enum CommandCLose : int
{
    /// <summary>
    /// Values start at 1, so a zero value matches no named action.
    /// </summary>
    Close = 1,
    Cancel = 2,
    Reset = 3,
}

/// <summary>
/// generate button actions
/// </summary>
public enum CommandGenerate : int
{
    Generate = 1,
}

/// <summary>
/// server login kinds
/// </summary>
public enum SecurityOption : int
{
    /// <summary>
    /// Integrated uses the Windows login; UserDefined uses a supplied user name and password.
    /// </summary>
    Integrated = 1,
    UserDefined = 2,
}

/// <summary>
/// mouse cursor states
/// </summary>
public enum cursorMode : int
{
    Default = 1,
    Wait = 2,
}
