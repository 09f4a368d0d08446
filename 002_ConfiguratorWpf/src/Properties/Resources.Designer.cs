namespace ConfiguratorWpf.Properties {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ConfiguratorWpf.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cleaner {
            get {
                object obj = ResourceManager.GetObject("cleaner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;cleaner&quot; name=&quot;Cleaner&quot;&gt;
        ///	&lt;counter name=&quot;Error Count&quot; oid=&quot;.1&quot; key=&quot;cleaner.error&quot; instance=&quot;_total&quot; prefix=&quot;1&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Error Count&quot; description=&quot;Кол-во ошибок&quot; ud=&quot;err&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;Received AllFiles Count&quot; oid=&quot;.2&quot; key=&quot;cleaner.receivedae [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string cleaner_category {
            get {
                return ResourceManager.GetString("cleaner_category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;counters&gt;
        ///  &lt;category id=&quot;cleaner&quot; name=&quot;Cleaner&quot;&gt;
        ///    &lt;counter name=&quot;Error Count&quot; oid=&quot;.1&quot; key=&quot;cleaner.error&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///      &lt;los_table type=&quot;gauge&quot; name=&quot;Error Count&quot; description=&quot;Кол-во ошибок&quot; ud=&quot;err&quot; min=&quot;0&quot; /&gt;
        ///    &lt;/counter&gt;
        ///    &lt;counter name=&quot;Received AllFiles Count&quot; oid=&quot;.2&quot; key=&quot;cleaner.receivedallfiles&quot; instance=&quot;_tota [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string cleaner_counter {
            get {
                return ResourceManager.GetString("cleaner_counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;cleaner&quot; name=&quot;Cleaner&quot; prefix=&quot;1&quot;&gt;
        ///	&lt;counter name=&quot;Error Count&quot; oid=&quot;.1&quot; key=&quot;cleaner.error&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Error Count&quot; description=&quot;Кол-во ошибок&quot; ud=&quot;err&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;Received AllFiles Count&quot; oid=&quot;.2&quot; key=&quot;cleaner.receivedallfiles&quot; instance [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string cleaner_xml {
            get {
                return ResourceManager.GetString("cleaner_xml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap clear {
            get {
                object obj = ResourceManager.GetObject("clear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;category id=&quot;gateway&quot; name=&quot;Gateway&quot;&gt;
        ///		&lt;counter name=&quot;bytes to gate&quot; oid=&quot;.11&quot; key=&quot;gateway.bytes&quot; instance=&quot;_total&quot;&gt;
        ///			&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///			&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes To Gate&quot; description=&quot;Access file gate&quot; min=&quot;0&quot; /&gt;
        ///		&lt;/counter&gt;
        ///	&lt;/category&gt;
        ///	
        ///	/
        ///	
        ///		cleaner_category
        ///	
        ///	/
        ///	
        ///		ConfiguratorWpf/Counters/cleaner.xml
        ///
        ///&lt;le [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string counters {
            get {
                return ResourceManager.GetString("counters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поступления трапа.
        /// </summary>
        public static string CounterTabItemModel_Header {
            get {
                return ResourceManager.GetString("CounterTabItemModel_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить счётчик.
        /// </summary>
        public static string CounterView_AddCounter {
            get {
                return ResourceManager.GetString("CounterView_AddCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка счётчиков....
        /// </summary>
        public static string CounterView_BusyContent {
            get {
                return ResourceManager.GetString("CounterView_BusyContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория.
        /// </summary>
        public static string CounterView_Category {
            get {
                return ResourceManager.GetString("CounterView_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка Счётчиков.
        /// </summary>
        public static string CounterView_ConfigCounters {
            get {
                return ResourceManager.GetString("CounterView_ConfigCounters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счётчик.
        /// </summary>
        public static string CounterView_Counter {
            get {
                return ResourceManager.GetString("CounterView_Counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счётчики.
        /// </summary>
        public static string CounterView_CounterHeader {
            get {
                return ResourceManager.GetString("CounterView_CounterHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущий экземпляр.
        /// </summary>
        public static string CounterView_CurrentInstance {
            get {
                return ResourceManager.GetString("CounterView_CurrentInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие.
        /// </summary>
        public static string CounterView_GeneralHeader {
            get {
                return ResourceManager.GetString("CounterView_GeneralHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экземпляр.
        /// </summary>
        public static string CounterView_Instance {
            get {
                return ResourceManager.GetString("CounterView_Instance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключ (имя переменной в SL).
        /// </summary>
        public static string CounterView_Key {
            get {
                return ResourceManager.GetString("CounterView_Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период.
        /// </summary>
        public static string CounterView_Period {
            get {
                return ResourceManager.GetString("CounterView_Period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Префикс.
        /// </summary>
        public static string CounterView_Prefix {
            get {
                return ResourceManager.GetString("CounterView_Prefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить счётчик.
        /// </summary>
        public static string CounterView_RemoveCounter {
            get {
                return ResourceManager.GetString("CounterView_RemoveCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки.
        /// </summary>
        public static string CounterView_Settings {
            get {
                return ResourceManager.GetString("CounterView_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категории.
        /// </summary>
        public static string CounterView_SystemCounters {
            get {
                return ResourceManager.GetString("CounterView_SystemCounters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть системные.
        /// </summary>
        public static string CounterViewModel_HideSystemCounters {
            get {
                return ResourceManager.GetString("CounterViewModel_HideSystemCounters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все категории.
        /// </summary>
        public static string CounterViewModel_ShowSystemCounters {
            get {
                return ResourceManager.GetString("CounterViewModel_ShowSystemCounters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всегда.
        /// </summary>
        public static string Enum_ConditionType_Always {
            get {
                return ResourceManager.GetString("Enum_ConditionType_Always", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Равно.
        /// </summary>
        public static string Enum_ConditionType_Equals {
            get {
                return ResourceManager.GetString("Enum_ConditionType_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строго больше.
        /// </summary>
        public static string Enum_ConditionType_Greater {
            get {
                return ResourceManager.GetString("Enum_ConditionType_Greater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Больше или равно.
        /// </summary>
        public static string Enum_ConditionType_GreaterOrEquals {
            get {
                return ResourceManager.GetString("Enum_ConditionType_GreaterOrEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строго меньше.
        /// </summary>
        public static string Enum_ConditionType_Lower {
            get {
                return ResourceManager.GetString("Enum_ConditionType_Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Меньше или равно.
        /// </summary>
        public static string Enum_ConditionType_LowerOrEquals {
            get {
                return ResourceManager.GetString("Enum_ConditionType_LowerOrEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;fileserver&quot; name=&quot;Fileserver&quot; prefix=&quot;1&quot;&gt;
        ///	&lt;counter name=&quot;Recieved Files&quot; oid=&quot;.3&quot; key=&quot;fileserver.received&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;hour&quot; /&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;day&quot; /&gt;
        ///  		&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes From Gate&quot; description=&quot;Get file from gate&quot; ud=&quot;Byte&quot; min[остальной текст не уместился]&quot;;.
        /// </summary>
        public static string fileserver_category {
            get {
                return ResourceManager.GetString("fileserver_category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;counters&gt;
        ///  &lt;category id=&quot;fileserver&quot; name=&quot;Fileserver&quot;&gt;
        ///    &lt;counter name=&quot;Recieved Files&quot; oid=&quot;.3&quot; key=&quot;fileserver.received&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;hour&quot; /&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;day&quot; /&gt;
        ///      &lt;los_table type=&quot;gauge&quot; name=&quot;Bytes From Gate&quot; description=&quot;Get file from gate&quot; ud=&quot;Byte&quot; min= [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string fileserver_counter {
            get {
                return ResourceManager.GetString("fileserver_counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;fileserver&quot; name=&quot;Fileserver&quot; prefix=&quot;1&quot;&gt;
        ///	&lt;counter name=&quot;Recieved Files&quot; oid=&quot;.3&quot; key=&quot;fileserver.received&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;hour&quot; /&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;day&quot; /&gt;
        ///  		&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes From Gate&quot; description=&quot;Get file from gate&quot; ud=&quot;Byte&quot; min [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string fileserver_xml {
            get {
                return ResourceManager.GetString("fileserver_xml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap gateway {
            get {
                object obj = ResourceManager.GetObject("gateway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;gateway&quot; name=&quot;Gateway&quot;&gt;
        ///	&lt;counter name=&quot;bytes to gate&quot; oid=&quot;.11&quot; key=&quot;gateway.bytes&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes To Gate&quot; ud=&quot;Byte&quot; description=&quot;Access file gate&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;bytes from gate&quot; oid=&quot;.12&quot; key=&quot;gateway.from&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;ev [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string gateway_category {
            get {
                return ResourceManager.GetString("gateway_category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;counters&gt;
        ///  &lt;category id=&quot;gateway&quot; name=&quot;Gateway&quot;&gt;
        ///    &lt;counter name=&quot;bytes to gate&quot; oid=&quot;.11&quot; key=&quot;gateway.bytes&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///      &lt;los_table type=&quot;gauge&quot; name=&quot;Bytes To Gate&quot; ud=&quot;Byte&quot; description=&quot;Access file gate&quot; min=&quot;0&quot; /&gt;
        ///    &lt;/counter&gt;
        ///    &lt;counter name=&quot;bytes from gate&quot; oid=&quot;.12&quot; key=&quot;gateway.from&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;eve [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string gateway_counter {
            get {
                return ResourceManager.GetString("gateway_counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap gateway_rainbow {
            get {
                object obj = ResourceManager.GetObject("gateway_rainbow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;gateway&quot; name=&quot;Gateway&quot; prefix=&quot;1&quot;&gt;
        ///	&lt;counter name=&quot;bytes to gate&quot; oid=&quot;.11&quot; key=&quot;gateway.bytes&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes To Gate&quot; ud=&quot;Byte&quot; description=&quot;Access file gate&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;bytes from gate&quot; oid=&quot;.12&quot; key=&quot;gateway.from&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period t [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string gateway_xml {
            get {
                return ResourceManager.GetString("gateway_xml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string MainWindow_CloseButton {
            get {
                return ResourceManager.GetString("MainWindow_CloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть файл конфигурации.
        /// </summary>
        public static string MainWindow_LoadFileHeader {
            get {
                return ResourceManager.GetString("MainWindow_LoadFileHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        public static string MainWindow_SaveButton {
            get {
                return ResourceManager.GetString("MainWindow_SaveButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигуратор SNMP.
        /// </summary>
        public static string MainWindow_WindowTitle {
            get {
                return ResourceManager.GetString("MainWindow_WindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный файл не является файлом конфигурации или поврежден..
        /// </summary>
        public static string MainWindowViewModel_BadFileFormat {
            get {
                return ResourceManager.GetString("MainWindowViewModel_BadFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка...
        /// </summary>
        public static string MainWindowViewModel_BusyContent_Opening {
            get {
                return ResourceManager.GetString("MainWindowViewModel_BusyContent_Opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По указанному пути не найдена директория Record..
        /// </summary>
        public static string MainWindowViewModel_DirectoryNotFound {
            get {
                return ResourceManager.GetString("MainWindowViewModel_DirectoryNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на *.xml|*.xml|Все файлы|*.* .
        /// </summary>
        public static string MainWindowViewModel_FileFilter {
            get {
                return ResourceManager.GetString("MainWindowViewModel_FileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки не сохранены, сохранить?.
        /// </summary>
        public static string MainWindowViewModel_FileNotSaved {
            get {
                return ResourceManager.GetString("MainWindowViewModel_FileNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет загрузка конфигурации....
        /// </summary>
        public static string MainWindowViewModel_FileOpening {
            get {
                return ResourceManager.GetString("MainWindowViewModel_FileOpening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл успешно сохранен..
        /// </summary>
        public static string MainWindowViewModel_FileSaved {
            get {
                return ResourceManager.GetString("MainWindowViewModel_FileSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рестарт службы....
        /// </summary>
        public static string MainWindowViewModel_RestartingService {
            get {
                return ResourceManager.GetString("MainWindowViewModel_RestartingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имеются не сохраненные изменения.
        ///Сохранить?.
        /// </summary>
        public static string MainWindowViewModel_SaveBeforeExit {
            get {
                return ResourceManager.GetString("MainWindowViewModel_SaveBeforeExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет сохранение....
        /// </summary>
        public static string MainWindowViewModel_Saving {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Saving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл уже существует
        ///Заменить?.
        /// </summary>
        public static string MainWindowViewModel_SavingReplaceFile {
            get {
                return ResourceManager.GetString("MainWindowViewModel_SavingReplaceFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при работе со службой....
        /// </summary>
        public static string MainWindowViewModel_ServiceFail {
            get {
                return ResourceManager.GetString("MainWindowViewModel_ServiceFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервис запущен....
        /// </summary>
        public static string MainWindowViewModel_ServiceStarted {
            get {
                return ResourceManager.GetString("MainWindowViewModel_ServiceStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Oid.
        /// </summary>
        public static string Oid {
            get {
                return ResourceManager.GetString("Oid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        public static string PerformanceCategory_AllInstance {
            get {
                return ResourceManager.GetString("PerformanceCategory_AllInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap qm {
            get {
                object obj = ResourceManager.GetObject("qm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск....
        /// </summary>
        public static string SearchTextBoxLabel {
            get {
                return ResourceManager.GetString("SearchTextBoxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap server {
            get {
                object obj = ResourceManager.GetObject("server", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;category id=&quot;smalloger&quot; name=&quot;Smalloger&quot;&gt;
        ///	&lt;counter name=&quot;Sent messages&quot; oid=&quot;.13&quot; key=&quot;smalloger.sent&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Sent messages count&quot; description=&quot;Sent messages count to SMS sender&quot; ud=&quot;ms&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;Error messages&quot; oid=&quot;.14&quot; key=&quot;smalloger.error&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; pr [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string smalloger_category {
            get {
                return ResourceManager.GetString("smalloger_category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;counters&gt;
        ///  &lt;category id=&quot;smalloger&quot; name=&quot;Smalloger&quot;&gt;
        ///    &lt;counter name=&quot;Sent messages&quot; oid=&quot;.13&quot; key=&quot;smalloger.sent&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///      &lt;los_table type=&quot;gauge&quot; name=&quot;Sent messages count&quot; description=&quot;Sent messages count to SMS sender&quot; ud=&quot;ms&quot; min=&quot;0&quot; /&gt;
        ///    &lt;/counter&gt;
        ///    &lt;counter name=&quot;Error messages&quot; oid=&quot;.14&quot; key=&quot;smalloger.error&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;every&quot; p [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string smalloger_counter {
            get {
                return ResourceManager.GetString("smalloger_counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;smalloger&quot; name=&quot;Smalloger&quot; prefix=&quot;1&quot;&gt;
        ///	&lt;counter name=&quot;Sent messages&quot; oid=&quot;.13&quot; key=&quot;smalloger.sent&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Sent messages count&quot; description=&quot;Sent messages count to SMS sender&quot; ud=&quot;ms&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;Error messages&quot; oid=&quot;.14&quot; key=&quot;smalloger.error&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string smalloger_xml {
            get {
                return ResourceManager.GetString("smalloger_xml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Icon, похожий на (Значок).
        /// </summary>
        public static System.Drawing.Icon SmartLoggerManager {
            get {
                object obj = ResourceManager.GetObject("SmartLoggerManager", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключ..
        /// </summary>
        public static string SystemCountersViewModel_DefaultCounterKey {
            get {
                return ResourceManager.GetString("SystemCountersViewModel_DefaultCounterKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap trap_icons {
            get {
                object obj = ResourceManager.GetObject("trap_icons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на AND.
        /// </summary>
        public static string TrapsView_AndCondition {
            get {
                return ResourceManager.GetString("TrapsView_AndCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на OR.
        /// </summary>
        public static string TrapsView_OrCondition {
            get {
                return ResourceManager.GetString("TrapsView_OrCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таймаут.
        /// </summary>
        public static string TrapsView_Timeout {
            get {
                return ResourceManager.GetString("TrapsView_Timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключ..
        /// </summary>
        public static string TrapsViewModel_DefaultPerfCounterKey {
            get {
                return ResourceManager.GetString("TrapsViewModel_DefaultPerfCounterKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Второй трап.
        /// </summary>
        public static string TrapsViewModel_DefaultTrapName {
            get {
                return ResourceManager.GetString("TrapsViewModel_DefaultTrapName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Трапы.
        /// </summary>
        public static string TrapsViewModel_Header {
            get {
                return ResourceManager.GetString("TrapsViewModel_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить трап.
        /// </summary>
        public static string TrapView_AddTrap {
            get {
                return ResourceManager.GetString("TrapView_AddTrap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условия.
        /// </summary>
        public static string TrapView_Conditions {
            get {
                return ResourceManager.GetString("TrapView_Conditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пятница.
        /// </summary>
        public static string TrapView_Friday {
            get {
                return ResourceManager.GetString("TrapView_Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на От.
        /// </summary>
        public static string TrapView_From {
            get {
                return ResourceManager.GetString("TrapView_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие.
        /// </summary>
        public static string TrapView_General {
            get {
                return ResourceManager.GetString("TrapView_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Понедельник.
        /// </summary>
        public static string TrapView_Monday {
            get {
                return ResourceManager.GetString("TrapView_Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить трап.
        /// </summary>
        public static string TrapView_RemoveTrap {
            get {
                return ResourceManager.GetString("TrapView_RemoveTrap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Суббота.
        /// </summary>
        public static string TrapView_Saturday {
            get {
                return ResourceManager.GetString("TrapView_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Воскресенье.
        /// </summary>
        public static string TrapView_Sunday {
            get {
                return ResourceManager.GetString("TrapView_Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Четверг.
        /// </summary>
        public static string TrapView_Thursday {
            get {
                return ResourceManager.GetString("TrapView_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на До.
        /// </summary>
        public static string TrapView_To {
            get {
                return ResourceManager.GetString("TrapView_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки трапа.
        /// </summary>
        public static string TrapView_TrapSettigns {
            get {
                return ResourceManager.GetString("TrapView_TrapSettigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Трапы.
        /// </summary>
        public static string TrapView_TrapsTitle {
            get {
                return ResourceManager.GetString("TrapView_TrapsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расписание срабатывания трапа.
        /// </summary>
        public static string TrapView_TrapTiming {
            get {
                return ResourceManager.GetString("TrapView_TrapTiming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вторник.
        /// </summary>
        public static string TrapView_Tuesday {
            get {
                return ResourceManager.GetString("TrapView_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Среда.
        /// </summary>
        public static string TrapView_Wednesday {
            get {
                return ResourceManager.GetString("TrapView_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap video {
            get {
                object obj = ResourceManager.GetObject("video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;category id=&quot;videostorage&quot; name=&quot;VideoStorage&quot;&gt;
        ///	&lt;counter name=&quot;Bytes readed&quot; oid=&quot;.6&quot; key=&quot;videostorage.read&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes Readed&quot; description=&quot;Readed in video storage&quot; ud=&quot;Byte&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;Requests readed&quot; oid=&quot;.7&quot; key=&quot;videos [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string videostorage_category {
            get {
                return ResourceManager.GetString("videostorage_category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;counters&gt;
        ///  &lt;category id=&quot;videostorage&quot; name=&quot;VideoStorage&quot;&gt;
        ///    &lt;counter name=&quot;Bytes readed&quot; oid=&quot;.6&quot; key=&quot;videostorage.read&quot; instance=&quot;_total&quot;&gt;
        ///      &lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///      &lt;los_table type=&quot;gauge&quot; name=&quot;Bytes Readed&quot; description=&quot;Readed in video storage&quot; ud=&quot;Byte&quot; min=&quot;0&quot; /&gt;
        ///    &lt;/counter&gt;
        ///    &lt;counter name=&quot;Requests readed&quot; oid=&quot;.7&quot; key=&quot;videos [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string videostorage_counter {
            get {
                return ResourceManager.GetString("videostorage_counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;?xml version=&quot;1.0&quot; encoding=&quot;windows-1251&quot;?&gt;
        ///&lt;category id=&quot;videostorage&quot; name=&quot;VideoStorage&quot; prefix=&quot;1&quot;&gt;
        ///	&lt;counter name=&quot;Bytes readed&quot; oid=&quot;.6&quot; key=&quot;videostorage.read&quot; instance=&quot;_total&quot;&gt;
        ///		&lt;period type=&quot;every&quot; precision=&quot;minute&quot; /&gt;
        ///		&lt;los_table type=&quot;gauge&quot; name=&quot;Bytes Readed&quot; description=&quot;Readed in video storage&quot; ud=&quot;Byte&quot; min=&quot;0&quot; /&gt;
        ///	&lt;/counter&gt;
        ///	&lt;counter name=&quot;Requests readed&quot; oid=&quot;.7&quot; key=&quot;video [остальной текст не уместился]&quot;;.
        /// </summary>
        public static string videostorage_xml {
            get {
                return ResourceManager.GetString("videostorage_xml", resourceCulture);
            }
        }
    }
}
