namespace WebOperator.Resources.Traffic {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан средством StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TrafficStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TrafficStrings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WebOperator.Resources.Traffic.TrafficStrings", typeof(TrafficStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Back to the top.
        /// </summary>
        public static string BtnBackToTop {
            get {
                return ResourceManager.GetString("BtnBackToTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Clear all filters.
        /// </summary>
        public static string BtnClearFilters {
            get {
                return ResourceManager.GetString("BtnClearFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Account.
        /// </summary>
        public static string ColAccountName {
            get {
                return ResourceManager.GetString("ColAccountName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Att..
        /// </summary>
        public static string ColAttachment {
            get {
                return ResourceManager.GetString("ColAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Comment.
        /// </summary>
        public static string ColComment {
            get {
                return ResourceManager.GetString("ColComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Com ID.
        /// </summary>
        public static string ColCommentId {
            get {
                return ResourceManager.GetString("ColCommentId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Description.
        /// </summary>
        public static string ColDescription {
            get {
                return ResourceManager.GetString("ColDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ev ID.
        /// </summary>
        public static string ColEventId {
            get {
                return ResourceManager.GetString("ColEventId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Proc time.
        /// </summary>
        public static string ColHandlingTime {
            get {
                return ResourceManager.GetString("ColHandlingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Matched account.
        /// </summary>
        public static string ColMatchedAccount {
            get {
                return ResourceManager.GetString("ColMatchedAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Matched partition.
        /// </summary>
        public static string ColMatchedPartition {
            get {
                return ResourceManager.GetString("ColMatchedPartition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Op number.
        /// </summary>
        public static string ColOperatorNumber {
            get {
                return ResourceManager.GetString("ColOperatorNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Orig code.
        /// </summary>
        public static string ColOriginalCode {
            get {
                return ResourceManager.GetString("ColOriginalCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Owner name.
        /// </summary>
        public static string ColOwnerName {
            get {
                return ResourceManager.GetString("ColOwnerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Partition.
        /// </summary>
        public static string ColPartitionName {
            get {
                return ResourceManager.GetString("ColPartitionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Pri.
        /// </summary>
        public static string ColPriority {
            get {
                return ResourceManager.GetString("ColPriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Receiver_Line.
        /// </summary>
        public static string ColReceiverLine {
            get {
                return ResourceManager.GetString("ColReceiverLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Local time.
        /// </summary>
        public static string ColReceptionTime {
            get {
                return ResourceManager.GetString("ColReceptionTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Source.
        /// </summary>
        public static string ColSource {
            get {
                return ResourceManager.GetString("ColSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Event time.
        /// </summary>
        public static string ColStartTime {
            get {
                return ResourceManager.GetString("ColStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Zone.
        /// </summary>
        public static string ColZone {
            get {
                return ResourceManager.GetString("ColZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Access denied..
        /// </summary>
        public static string ErrorInsufficientRights {
            get {
                return ResourceManager.GetString("ErrorInsufficientRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на The event has no comments.
        /// </summary>
        public static string NoEventComments {
            get {
                return ResourceManager.GetString("NoEventComments", resourceCulture);
            }
        }
    }
}
