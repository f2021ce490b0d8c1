// Stand-in for the HOTween tweening library's PlugString: tweens a string by writing the end
// text over the start text, letter by letter.
namespace Holoville.HOTween.Plugins
{
	public class PlugString
	{
		readonly string _end;

		public PlugString(string endVal)
		{
			_end = endVal ?? "";
		}

		/// <summary>The first share e of the end text, then what is left of the start text.</summary>
		internal string At(string start, float e)
		{
			int n = (int)System.Math.Round(_end.Length * e);
			if (n >= _end.Length) return _end;
			return _end.Substring(0, n) + (start.Length > n ? start.Substring(n) : "");
		}
	}
}
