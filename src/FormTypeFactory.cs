using MeldeNix.Server.DAL;

namespace MeldeNix
{
    public class FormTypeFactory
    {

        public static IPreassignedNumServerDAL GetServerBLL(FormType type)
        {
            IPreassignedNumServerDAL iPreassignedNumServerDAL = null;
            // Any form type not listed returns null.
            switch (type)
            {
                case FormType.EDB1_PreHandle:
                    iPreassignedNumServerDAL = new PreHandlePreassignedNumDAL();
                    break;
                case FormType.EDB1_Handle:
                    iPreassignedNumServerDAL = new HandlePreassignedNumDAL();
                    break;
                case FormType.EDB2_Print:
                    iPreassignedNumServerDAL = new PreassignedNumDAL();
                    break;
                case FormType.EDB2_ReInvoice:
                    iPreassignedNumServerDAL = new ReInvoicePreassignedNumDAL();
                    break;
            }
            return iPreassignedNumServerDAL;
        }
    }
}
