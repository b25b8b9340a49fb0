/*
 * Maps a FormType to the server data-access object used by that form.
 */
using MeldeNix.Server.DAL;

namespace MeldeNix
{
    public class FormTypeFactory
    {

        public static IPreassignedNumServerDAL GetServerBLL(FormType type)
        {
            IPreassignedNumServerDAL iPreassignedNumServerDAL = null;
            // Only the four listed form types get an instance; any other value returns null, so
            // callers must check before use.
            switch (type)
            {
                case FormType.ZENDAZO1_PreHandle:
                    iPreassignedNumServerDAL = new PreHandlePreassignedNumDAL();
                    break;
                case FormType.ZENDAZO1_Handle:
                    iPreassignedNumServerDAL = new HandlePreassignedNumDAL();
                    break;
                case FormType.ZENDAZO2_Print:
                    iPreassignedNumServerDAL = new PreassignedNumDAL();
                    break;
                case FormType.ZENDAZO2_ReInvoice:
                    iPreassignedNumServerDAL = new ReInvoicePreassignedNumDAL();
                    break;
            }
            return iPreassignedNumServerDAL;
        }
    }
}
