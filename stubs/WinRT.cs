/*
 * Stand-in for the CsWinRT package's WinRT namespace, which has no .NET Framework 4.8 build.
 * Only the As<T> extension that Program.check_appts and frm_main.refresh_appointments_dgv call
 * is here: it casts a boxed value, such as a DataRow's DateTime cell, to the asked type.
 */
namespace WinRT
{
    public static class CastExtensions
    {
        public static T As<T>(this object value)
        {
            return (T)value;
        }
    }
}
