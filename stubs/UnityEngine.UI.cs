// Stands in for Unity's UI.
namespace UnityEngine.UI;
public class Slider : Component { public float value; }
public class Image : Component { public Sprite sprite; }
