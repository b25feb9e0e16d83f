/*
 * Lets C# code apply the Java annotation retrofit2.http.Tag, which is mapped here with no
 * elements.
 */
using System;
using Android.Runtime;
using Java.Lang.Annotation;


namespace Retrofit2.Http
{
    [global::Android.Runtime.Annotation ("retrofit2.http.Tag")]
	public class TagAttribute : global::System.Attribute
	{
		public TagAttribute () 
		{
		}
	}
}
