/*
 * Binds the Java annotation bleshadow/dagger/MapKey, where UnwrapValue maps to Java unwrapValue
 * and the ()Z signature makes it return a boolean.
 */
using Android.Runtime;

namespace Bleshadow.Dagger
{
    [Android.Runtime.Register("bleshadow/dagger/MapKey", "", "Bleshadow.Dagger.IMapKeyInvoker")]
    public interface IMapKey : Java.Lang.Annotation.IAnnotation
    {
        [Android.Runtime.Register("unwrapValue", "()Z", "GetUnwrapValueHandler:Bleshadow.Dagger.IMapKeyInvoker, Dagger.Library.Shadow.Bindings.Android")]
        bool UnwrapValue();
    }
}
