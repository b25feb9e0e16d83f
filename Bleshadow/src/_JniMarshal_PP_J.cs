/*
 * Defines a native callback that takes the JNI environment and a class handle, and returns a long.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
