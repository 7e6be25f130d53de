// Stand-in for Unity's UI: the label the scripts write to.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }
}
