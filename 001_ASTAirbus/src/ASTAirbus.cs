#if v6_1_0
using ASTFormsCS6_1_ENUS;
#endif

#if v6_3_5
using ASTFormsCS6_3_5_ENUS;
#endif

#if v6_5_1
using ASTFormsCS6_5_ENUS;
#endif


#if v5_1
using ASTFormsCS5_1_ENUS;
#endif


using SeldaVia.Framework;
using FSUIPC;
using SeldaVia5;
using System.Windows.Forms;




namespace ASTAirbus
{
    public partial class ASTAirbus : IModule
    {
        public AsyncManualResetEvent Ready { get; }
    }
}
