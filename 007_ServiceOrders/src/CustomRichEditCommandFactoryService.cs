/*
 * Wraps a rich-edit command factory and passes each command request to it, also keeping the
 * editor, a document name, a ribbon form, a template collection and a row index from construction.
 */
namespace ServiceOrders {
    using DevExpress.Xpo;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Commands;
    using DevExpress.XtraRichEdit.Services;
    internal class CustomRichEditCommandFactoryService : IRichEditCommandFactoryService {
        /// <summary>
        /// The wrapped factory that builds each command; it may be null.
        /// </summary>
        private readonly IRichEditCommandFactoryService service;
        private readonly RichEditControl control;
        private readonly string documentName;
        private RibbonForm rf;
        private XPCollection xpcServiceOrderTemplate;
        private int rowIndex;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomRichEditCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service, string documentName, RibbonForm rf, XPCollection xpcServiceOrderTemplate, int rowIndex) {
            this.control = control;
            this.service = service;
            this.documentName = documentName;
            this.rf = rf;
            this.xpcServiceOrderTemplate = xpcServiceOrderTemplate;
            this.rowIndex = rowIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichEditCommand CreateCommand(RichEditCommandId id) {
            // Without a wrapped factory, every command id yields null rather than an exception.
            if (service == null) {
                return null;
            }
            // Otherwise the id goes straight to the wrapped factory, so its command is returned
            // unchanged.
            return service.CreateCommand(id);
        }
    }
}
