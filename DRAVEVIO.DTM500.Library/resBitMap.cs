/// <summary>
/// Empty type whose assembly the handler's ToolboxBitmap attribute searches for its bitmap.
/// </summary>
internal class resBitMap
{
}
