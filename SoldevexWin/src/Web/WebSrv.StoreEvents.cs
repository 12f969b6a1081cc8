namespace Soldevex.Win.Web {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GodInitializationCompletedEventHandler GodInitializationCompleted;
        
        /// <remarks/>
        public event ItemDataGetCompletedEventHandler ItemDataGetCompleted;
        
        /// <remarks/>
        public event ItemDataSetCompletedEventHandler ItemDataSetCompleted;
        
        /// <remarks/>
        public event ItemDataExeCompletedEventHandler ItemDataExeCompleted;
        
        /// <remarks/>
        public event ItemDataScalarCompletedEventHandler ItemDataScalarCompleted;
        
        /// <remarks/>
        public event ItemNameCheckCompletedEventHandler ItemNameCheckCompleted;
        
        /// <remarks/>
        public event ItemManCheckCompletedEventHandler ItemManCheckCompleted;
        
        /// <remarks/>
        public event TraceGetCompletedEventHandler TraceGetCompleted;
        
        /// <remarks/>
        public event ItemListGetCompletedEventHandler ItemListGetCompleted;
        
        /// <remarks/>
        public event ItemTagGetCompletedEventHandler ItemTagGetCompleted;
        
        /// <remarks/>
        public event ItemPathGetCompletedEventHandler ItemPathGetCompleted;
        
        /// <remarks/>
        public event ItemFileInfoCompletedEventHandler ItemFileInfoCompleted;
        
        /// <remarks/>
        public event ItemDetailGetCompletedEventHandler ItemDetailGetCompleted;
        
        /// <remarks/>
        public event ItemDataPageGetCompletedEventHandler ItemDataPageGetCompleted;
        
        /// <remarks/>
        public event ItemSubDetailGetCompletedEventHandler ItemSubDetailGetCompleted;
        
        /// <remarks/>
        public event ItemExportCompletedEventHandler ItemExportCompleted;
        
        /// <remarks/>
        public event ItemExportToExcelCompletedEventHandler ItemExportToExcelCompleted;
        
        /// <remarks/>
        public event WebPingCompletedEventHandler WebPingCompleted;
        
        /// <remarks/>
        public event WebSrvRefreshCompletedEventHandler WebSrvRefreshCompleted;
        
        /// <remarks/>
        public event ItemRightGetCompletedEventHandler ItemRightGetCompleted;
        
        /// <remarks/>
        public event ItemImportCompletedEventHandler ItemImportCompleted;
        
        /// <remarks/>
        public event ItemDeleteCompletedEventHandler ItemDeleteCompleted;
        
        /// <remarks/>
        public event ItemMoveCompletedEventHandler ItemMoveCompleted;
        
        /// <remarks/>
        public event ItemWarnGetCompletedEventHandler ItemWarnGetCompleted;
        
        /// <remarks/>
        public event FileDeleteCompletedEventHandler FileDeleteCompleted;
        
        /// <remarks/>
        public event UploadTempFileCompletedEventHandler UploadTempFileCompleted;
        
        /// <remarks/>
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        /// <remarks/>
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;

        /// <remarks/>
        public event UpgradeVerGetCompletedEventHandler UpgradeVerGetCompleted;
    }
}
