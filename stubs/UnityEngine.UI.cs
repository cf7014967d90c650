// Stand-in for Unity's UI, not Unity: the label and the slider that StartStop writes.
namespace UnityEngine.UI;

public class Text { public string text; }

public class Slider { public float value; }
