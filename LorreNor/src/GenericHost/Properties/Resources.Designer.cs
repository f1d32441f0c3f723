namespace LorreNor.GenericHost.Properties {
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorreNor.GenericHost.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип модуля &quot;{0}&quot; уже загружен в качестве модуля &quot;{1}&quot; в хосте &quot;{2}&quot;..
        /// </summary>
        internal static string EM_ModuleClassType_AlreadyLoaded {
            get {
                return ResourceManager.GetString("EM_ModuleClassType_AlreadyLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип модуля &quot;{0}&quot; не реализует интерфейс &quot;{1}&quot;, используемый по умолчанию..
        /// </summary>
        internal static string EM_ModuleClassType_DoesNotImplement_IServerModule {
            get {
                return ResourceManager.GetString("EM_ModuleClassType_DoesNotImplement_IServerModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не верный тип для LogWriteras.
        /// </summary>
        internal static string Exception_GenericHostLogWriterBadType {
            get {
                return ResourceManager.GetString("Exception_GenericHostLogWriterBadType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}&quot; не загружен..
        /// </summary>
        internal static string GH_ApplicationHostIsNotLoaded {
            get {
                return ResourceManager.GetString("GH_ApplicationHostIsNotLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервис {0}&quot; не активирован..
        /// </summary>
        internal static string GH_HostEngineServiceIsNotActivated {
            get {
                return ResourceManager.GetString("GH_HostEngineServiceIsNotActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на HostEngineService could not be created due to errors during execution activation strategies chain. Expecting cref = &quot;HostEngineSetup&quot;.
        /// </summary>
        internal static string Message_HostEngineServiceCreateFailedException {
            get {
                return ResourceManager.GetString("Message_HostEngineServiceCreateFailedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на HostEngineService could not be destroyed due to errors during execution deactivation strategies chain. Expecting cref = &quot;HostEngineSetup&quot;.
        /// </summary>
        internal static string Message_HostEngineServiceDestroyFailedException {
            get {
                return ResourceManager.GetString("Message_HostEngineServiceDestroyFailedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистрация логгера из настроек проходит должна быть интерфейса LogWriter.
        /// </summary>
        internal static string Message_LogWriterBadTypeException {
            get {
                return ResourceManager.GetString("Message_LogWriterBadTypeException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Родительский логгер не найден в списке зарегистрированных сервисов. Expecting cref = &quot;ILoggerService&quot;.
        /// </summary>
        internal static string Message_ParentLoggerServiceNotFoundException {
            get {
                return ResourceManager.GetString("Message_ParentLoggerServiceNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При попытке удалить провайдера &quot;{IHostParameterProvider}&quot; из хоста, провайдер возможно используется другими потоками.
        /// </summary>
        internal static string PS_ProviderWaitToRemove {
            get {
                return ResourceManager.GetString("PS_ProviderWaitToRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Service Already Registred.
        /// </summary>
        internal static string ServiceAlreadyRegistredMessage {
            get {
                return ResourceManager.GetString("ServiceAlreadyRegistredMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}&quot;.
        /// </summary>
        internal static string we {
            get {
                return ResourceManager.GetString("we", resourceCulture);
            }
        }
    }
}
