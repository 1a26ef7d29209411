// Stand-in for the namespace of Unity's UI, which InputTextFlash names.
namespace UnityEngine.UI;

public class Text { }
