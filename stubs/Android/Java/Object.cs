// Stand-in of Java.Lang.Object, the part the app calls beside the JNI runtime's: the object's class.
namespace Java.Lang
{
    public partial class Object
    {
        public Class Class => Class.FromType(GetType());
    }
}
