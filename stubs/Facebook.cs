// Stand-in for the Facebook SDK: no Facebook here. FB.API logs what it is given and answers the
// callback on the next frame with the query and the byte count it received.
using System;
using UnityEngine;

namespace Facebook.Unity
{
	public enum HttpMethod { GET, POST }

	public interface IGraphResult
	{
		string RawResult { get; }
	}

	public class FB
	{
		class GraphResult : IGraphResult
		{
			public string RawResult { get; set; }
		}

		public static void API(string query, HttpMethod method, Action<IGraphResult> callback, WWWForm formData)
		{
			string received = method + " " + query + ", " + formData.data.Length + " bytes";
			Debug.Log("FB.API " + received);
			Host.Later(() => callback(new GraphResult { RawResult = received }));
		}
	}
}
