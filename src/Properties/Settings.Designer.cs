namespace Caldatia.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("URL-адрес интерфейса внешних приложений УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ra/ra/ra.asp")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_CA {
            get {
                return ((string)(this["URL_CA"]));
            }
            set {
                this["URL_CA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Действительный адрес интерфейса внешних приложений УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("https://localhost/ra/ra.wsdl")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_CA_txt {
            get {
                return ((string)(this["URL_CA_txt"]));
            }
            set {
                this["URL_CA_txt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Сертификат доверенного УЦ (string)")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TrustedCert {
            get {
                return ((string)(this["TrustedCert"]));
            }
            set {
                this["TrustedCert"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Хранилище конфигурации удостоверяющего центра")]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-8""?>
<!--Файл конфигурации удостоверяющего центра для работы АРМ доверенного УЦ-->
<ConfigCA ReliseDate=""30.06.2015 9:40:28"">
  <Config>
    <CertTemplates>
      <Template TemplateID=""8"" TemplateName=""Администратор УЦ"" KeySpec=""1"">
        <EKU EkuID=""62"" OID=""1.2.643.2.2.34.4"" FriendlyName=""Администратор Центра Регистрации"" />
        <EKU EkuID=""63"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""64"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""65"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""1"" TemplateName=""Временный сертификат пользователя УЦ"" KeySpec=""1"">
        <EKU EkuID=""1"" OID=""1.2.643.2.2.34.2"" FriendlyName=""Временный доступ к Центру Регистрации"" />
        <EKU EkuID=""2"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""3"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""5"" TemplateName=""Вход со смарт-картой"" KeySpec=""1"">
        <EKU EkuID=""118"" OID=""1.3.6.1.4.1.311.20.2.2"" FriendlyName=""Вход со смарт-картой"" />
        <EKU EkuID=""119"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""120"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""121"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""17"" TemplateName=""ЕСИА - ОГВ субъекта"" KeySpec=""1"">
        <EKU EkuID=""132"" OID=""1.2.643.100.2.1"" FriendlyName=""Доступ к СМЭВ (ЭП-СП)"" />
        <EKU EkuID=""133"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""134"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""135"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
        <EKU EkuID=""136"" OID=""1.2.643.5.1.24.2.6"" FriendlyName=""Руководитель ОГВ субъекта или иное уполномоченное лицо"" />
      </Template>
      <Template TemplateID=""18"" TemplateName=""ЕСИА-ОМСУ"" KeySpec=""1"">
        <EKU EkuID=""127"" OID=""1.2.643.100.2.1"" FriendlyName=""Доступ к СМЭВ (ЭП-СП)"" />
        <EKU EkuID=""128"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""129"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""130"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
        <EKU EkuID=""131"" OID=""1.2.643.5.1.24.2.19"" FriendlyName=""Росреестр - ОМСУ"" />
      </Template>
      <Template TemplateID=""9"" TemplateName=""Финансовое управление города"" KeySpec=""1"">
        <EKU EkuID=""34"" OID=""1.2.643.2.23.2"" FriendlyName=""АС Бюджет"" />
        <EKU EkuID=""35"" OID=""1.2.643.2.23.3"" FriendlyName=""АС Удаленное рабочее место"" />
        <EKU EkuID=""36"" OID=""1.2.643.3.41.1.3.5"" FriendlyName=""Обработка документов в финансовом органе"" />
        <EKU EkuID=""37"" OID=""1.2.643.3.41.1.3.4"" FriendlyName=""Передача документов в финансовый орган"" />
        <EKU EkuID=""38"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""39"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""10"" TemplateName=""Оператор УЦ"" KeySpec=""1"">
        <EKU EkuID=""40"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""41"" OID=""1.2.643.2.2.34.5"" FriendlyName=""Оператор Центра Регистрации"" />
        <EKU EkuID=""42"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""43"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""11"" TemplateName=""Пользователь АС Бюджет"" KeySpec=""1"">
        <EKU EkuID=""44"" OID=""1.2.643.2.23.3"" FriendlyName=""АС Удаленное рабочее место"" />
        <EKU EkuID=""45"" OID=""1.2.643.3.41.1.3.4"" FriendlyName=""Передача документов в финансовый орган"" />
        <EKU EkuID=""46"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""47"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""2"" TemplateName=""Пользователь УЦ"" KeySpec=""1"">
        <EKU EkuID=""17"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""18"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""19"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
      </Template>
      <Template TemplateID=""12"" TemplateName=""Проверка подлинности сервера"" KeySpec=""1"">
        <EKU EkuID=""51"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""52"" OID=""1.2.643.5.1.24.2.2.6"" FriendlyName=""Обеспечение шифрования и аутентификации на транспортном уровне веб сервисов Удостоверяющих центров"" />
        <EKU EkuID=""53"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""54"" OID=""1.3.6.1.5.5.7.3.1"" FriendlyName=""Проверка подлинности сервера"" />
      </Template>
      <Template TemplateID=""13"" TemplateName=""Росреестр-ОГВ РБ"" KeySpec=""1"">
        <EKU EkuID=""102"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""103"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""104"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
        <EKU EkuID=""105"" OID=""1.2.643.5.1.24.2.6"" FriendlyName=""Руководитель ОГВ субъекта или иное уполномоченное лицо"" />
      </Template>
      <Template TemplateID=""14"" TemplateName=""Росреестр-ОМСУ"" KeySpec=""1"">
        <EKU EkuID=""73"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""74"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""75"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
        <EKU EkuID=""76"" OID=""1.2.643.5.1.24.2.19"" FriendlyName=""Росреестр - ОМСУ"" />
      </Template>
      <Template TemplateID=""15"" TemplateName=""Росреестр-территориальный орган ФОИВ"" KeySpec=""1"">
        <EKU EkuID=""77"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""78"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""79"" OID=""1.3.6.1.5.5.7.3.2"" FriendlyName=""Проверка подлинности клиента"" />
        <EKU EkuID=""80"" OID=""1.2.643.5.1.24.2.43"" FriendlyName=""Росреестр - территориальный орган ФОИВ"" />
      </Template>
      <Template TemplateID=""16"" TemplateName=""ЭП СМЭВ органа государственной власти (ЭП-ОВ)"" KeySpec=""1"">
        <EKU EkuID=""159"" OID=""1.3.6.1.5.5.7.3.4"" FriendlyName=""Защищенная электронная почта"" />
        <EKU EkuID=""160"" OID=""1.2.643.100.2.1"" FriendlyName=""Доступ к СМЭВ (ЭП-СП)"" />
        <EKU EkuID=""161"" OID=""1.2.643.100.2.2"" FriendlyName=""Доступ к СМЭВ (ЭП-ОВ)"" />
        <EKU EkuID=""162"" OID=""1.2.643.5.1.24.2.6"" FriendlyName=""Руководитель ОГВ субъекта или иное уполномоченное лицо"" />
        <EKU EkuID=""163"" OID=""1.2.643.2.2.34.6"" FriendlyName=""Пользователь Центра Регистрации, HTTP, TLS клиент"" />
        <EKU EkuID=""164"" OID=""1.3.6.1.5.5.7.3.1"" FriendlyName=""Проверка подлинности сервера"" />
        <EKU EkuID=""165"" OID=""1.3.6.1.5.5.7.3.8"" FriendlyName=""Установка отметки времени"" />
      </Template>
    </CertTemplates>
    <GrantedNameProperties>
      <RDN NamePropID=""2"" DisplayOrder=""22"" OID=""1.2.643.100.3"" Alias=""СНИЛС"" DisplayName=""СНИЛС"" SubjectName=""СНИЛС"" MinLen=""11"" MaxLen=""11"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute="""" />
      <RDN NamePropID=""3"" DisplayOrder=""21"" OID=""1.2.643.100.1"" Alias=""ОГРН"" DisplayName=""ОГРН"" SubjectName=""ОГРН"" MinLen=""13"" MaxLen=""13"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute="""" />
      <RDN NamePropID=""6"" DisplayOrder=""18"" OID=""1.2.643.3.131.1.1"" Alias=""INN"" DisplayName=""ИНН"" SubjectName=""INN"" MinLen=""12"" MaxLen=""12"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute="""" />
      <RDN NamePropID=""7"" DisplayOrder=""17"" OID=""1.2.840.113549.1.9.1"" Alias=""EMail"" DisplayName=""Электронная почта"" SubjectName=""E"" MinLen=""1"" MaxLen=""128"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""mail"" />
      <RDN NamePropID=""8"" DisplayOrder=""16"" OID=""2.5.4.6"" Alias=""Country"" DisplayName=""Страна/регион"" SubjectName=""C"" MinLen=""1"" MaxLen=""2"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""c"" />
      <RDN NamePropID=""9"" DisplayOrder=""15"" OID=""2.5.4.8"" Alias=""State"" DisplayName=""Область"" SubjectName=""S"" MinLen=""1"" MaxLen=""128"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""st"" />
      <RDN NamePropID=""10"" DisplayOrder=""14"" OID=""2.5.4.7"" Alias=""Locality"" DisplayName=""Город"" SubjectName=""L"" MinLen=""1"" MaxLen=""128"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""l"" />
      <RDN NamePropID=""11"" DisplayOrder=""13"" OID=""2.5.4.10"" Alias=""Organization"" DisplayName=""Организация"" SubjectName=""O"" MinLen=""1"" MaxLen=""128"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""company"" />
      <RDN NamePropID=""12"" DisplayOrder=""12"" OID=""2.5.4.11"" Alias=""OrgUnit"" DisplayName=""Подразделение"" SubjectName=""OU"" MinLen=""1"" MaxLen=""64"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""ou"" />
      <RDN NamePropID=""13"" DisplayOrder=""11"" OID=""2.5.4.3"" Alias=""CommonName"" DisplayName=""Общее имя"" SubjectName=""CN"" MinLen=""1"" MaxLen=""128"" PropCount=""1"" ObligatoryCount=""1"" ADAttribute=""cn"" />
      <RDN NamePropID=""18"" DisplayOrder=""6"" OID=""2.5.4.9"" Alias=""StreetAddress"" DisplayName=""Адрес"" SubjectName=""2.5.4.9"" MinLen=""1"" MaxLen=""128"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""street"" />
      <RDN NamePropID=""20"" DisplayOrder=""4"" OID=""2.5.4.12"" Alias=""Title"" DisplayName=""Должность/звание"" SubjectName=""T"" MinLen=""1"" MaxLen=""64"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""title"" />
      <RDN NamePropID=""22"" DisplayOrder=""2"" OID=""2.5.4.42"" Alias=""GivenName"" DisplayName=""Имя Отчество"" SubjectName=""G"" MinLen=""1"" MaxLen=""80"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""givenName"" />
      <RDN NamePropID=""23"" DisplayOrder=""1"" OID=""2.5.4.4"" Alias=""SurName"" DisplayName=""Фамилия"" SubjectName=""SN"" MinLen=""1"" MaxLen=""64"" PropCount=""1"" ObligatoryCount=""0"" ADAttribute=""sn"" />
    </GrantedNameProperties>
    <CertCA>MIIFzTCCBXygAwIBAgIQW1hj1AFRjapC1ufv2GIjLDAIBgYqhQMCAgMwggFdMRgw
FgYFKoUDZAESDTEwMjAzMDA5NzIzNjExGjAYBggqhQMDgQMBARIMMDAwMzIzMDgy
MjgwMR4wHAYDVQQJDBXRg9C7LiDQm9C10L3QuNC90LAgNTQxIjAgBgkqhkiG9w0B
CQEWE2luZm9AdWMtYnVyeWF0aWEucnUxCzAJBgNVBAYTAlJVMS8wLQYDVQQIDCYw
MyDQoNC10YHQv9GD0LHQu9C40LrQsCDQkdGD0YDRj9GC0LjRjzEYMBYGA1UEBwwP
0KPQu9Cw0L0t0KPQtNGNMVYwVAYDVQQKDE3QkNC00LzQuNC90LjRgdGC0YDQsNGG
0LjRjyDQk9C70LDQstGLINCg0JEg0Lgg0J/RgNCw0LLQuNGC0LXQu9GM0YHRgtCy
0LAg0KDQkTExMC8GA1UEAwwo0KPQpiDQoNC10YHQv9GD0LHQu9C40LrQuCDQkdGD
0YDRj9GC0LjRjzAeFw0xMzA2MDYwMjQ1MDJaFw0yODA2MDUwMjU0MTlaMIIBXTEY
MBYGBSqFA2QBEg0xMDIwMzAwOTcyMzYxMRowGAYIKoUDA4EDAQESDDAwMDMyMzA4
MjI4MDEeMBwGA1UECQwV0YPQuy4g0JvQtdC90LjQvdCwIDU0MSIwIAYJKoZIhvcN
AQkBFhNpbmZvQHVjLWJ1cnlhdGlhLnJ1MQswCQYDVQQGEwJSVTEvMC0GA1UECAwm
MDMg0KDQtdGB0L/Rg9Cx0LvQuNC60LAg0JHRg9GA0Y/RgtC40Y8xGDAWBgNVBAcM
D9Cj0LvQsNC9LdCj0LTRjTFWMFQGA1UECgxN0JDQtNC80LjQvdC40YHRgtGA0LDR
htC40Y8g0JPQu9Cw0LLRiyDQoNCRINC4INCf0YDQsNCy0LjRgtC10LvRjNGB0YLQ
stCwINCg0JExMTAvBgNVBAMMKNCj0KYg0KDQtdGB0L/Rg9Cx0LvQuNC60Lgg0JHR
g9GA0Y/RgtC40Y8wYzAcBgYqhQMCAhMwEgYHKoUDAgIjAQYHKoUDAgIeAQNDAARA
/nAjekh4kmeD1EKSNeqIge9o1d4hG3pXSrvwmQQImPPTlIyb5jyEI04bbn34ylFg
J3sbSQTxvJsB73rx1PcrIaOCAhAwggIMMDYGBSqFA2RvBC0MKyLQmtGA0LjQv9GC
0L7Qn9GA0L4gQ1NQIiAo0LLQtdGA0YHQuNGPIDMuNikwggEzBgUqhQNkcASCASgw
ggEkDCsi0JrRgNC40L/RgtC+0J/RgNC+IENTUCIgKNCy0LXRgNGB0LjRjyAzLjYp
DFMi0KPQtNC+0YHRgtC+0LLQtdGA0Y/RjtGJ0LjQuSDRhtC10L3RgtGAICLQmtGA
0LjQv9GC0L7Qn9GA0L4g0KPQpiIg0LLQtdGA0YHQuNC4IDEuNQxP0KHQtdGA0YLQ
uNGE0LjQutCw0YIg0YHQvtC+0YLQstC10YLRgdGC0LLQuNGPIOKEliDQodCkLzEy
MS0xODU5INC+0YIgMTcuMDYuMjAxMgxP0KHQtdGA0YLQuNGE0LjQutCw0YIg0YHQ
vtC+0YLQstC10YLRgdGC0LLQuNGPIOKEliDQodCkLzEyOC0xODIyINC+0YIgMDEu
MDYuMjAxMjALBgNVHQ8EBAMCAYYwDwYDVR0TAQH/BAUwAwEB/zAdBgNVHQ4EFgQU
VdJVloLTseNi7GA0vtNCGcNFtXQwEgYJKwYBBAGCNxUBBAUCAwEAATAlBgNVHSAE
HjAcMAgGBiqFA2RxATAIBgYqhQNkcQIwBgYEVR0gADAjBgkrBgEEAYI3FQIEFgQU
l+Bw8x8pk2f0Jbt09SOUifOPDrcwCAYGKoUDAgIDA0EAFDsUi4oOKEq2eCCFj7IE
DdJ0jemSRlie1u86JzEG/i/H0/xLt6xmWywVgb5Be6wBbei8UHQ121+rJEEV3MkN
2A==
</CertCA>
  </Config>
</ConfigCA>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ConfigCA {
            get {
                return ((string)(this["ConfigCA"]));
            }
            set {
                this["ConfigCA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Имя файла конфигурации УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("ConfigCA.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FileNameConfigCA {
            get {
                return ((string)(this["FileNameConfigCA"]));
            }
            set {
                this["FileNameConfigCA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("URL-адрес файла конфигурации УЦ в интернете")]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ca-portal.example/certenroll/ConfigCA.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URIConfigCA {
            get {
                return ((string)(this["URIConfigCA"]));
            }
            set {
                this["URIConfigCA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Таймаут ожидания ответа от сервисов УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("240000")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int TimeOut {
            get {
                return ((int)(this["TimeOut"]));
            }
            set {
                this["TimeOut"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Название шаблона Word для печати")]
        [global::System.Configuration.DefaultSettingValueAttribute("Certificate(blanc).dot")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WordDot {
            get {
                return ((string)(this["WordDot"]));
            }
            set {
                this["WordDot"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Путь к файлам сертификатов")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CertSelectPath {
            get {
                return ((string)(this["CertSelectPath"]));
            }
            set {
                this["CertSelectPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Путь к файлам запросов")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ReqSelectPath {
            get {
                return ((string)(this["ReqSelectPath"]));
            }
            set {
                this["ReqSelectPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемый ОГРН")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OGRN {
            get {
                return ((string)(this["OGRN"]));
            }
            set {
                this["OGRN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемый ИНН")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string INN {
            get {
                return ((string)(this["INN"]));
            }
            set {
                this["INN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемая страна")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Country {
            get {
                return ((string)(this["Country"]));
            }
            set {
                this["Country"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемый субъект страны")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string State {
            get {
                return ((string)(this["State"]));
            }
            set {
                this["State"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемый населенный пункт")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Locality {
            get {
                return ((string)(this["Locality"]));
            }
            set {
                this["Locality"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемая организация")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Organization {
            get {
                return ((string)(this["Organization"]));
            }
            set {
                this["Organization"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемое подразделение")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string OrgUnit {
            get {
                return ((string)(this["OrgUnit"]));
            }
            set {
                this["OrgUnit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Запоминаемый адрес (улица)")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StreetAddress {
            get {
                return ((string)(this["StreetAddress"]));
            }
            set {
                this["StreetAddress"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://RA/RA/RA.asp")]
        public string Caldatia_ServicesCA_RA {
            get {
                return ((string)(this["Caldatia_ServicesCA_RA"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Указывает первый ли запуск программы на этом компьютере.")]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FirstRun {
            get {
                return ((bool)(this["FirstRun"]));
            }
            set {
                this["FirstRun"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Указывает, удалось ли установить соединение с УЦ.")]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ConnectToCA {
            get {
                return ((bool)(this["ConnectToCA"]));
            }
            set {
                this["ConnectToCA"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Сертификат доверенного УЦ (X509Certificate2)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Security.Cryptography.X509Certificates.X509Certificate2 CertTrusted {
            get {
                return ((global::System.Security.Cryptography.X509Certificates.X509Certificate2)(this["CertTrusted"]));
            }
            set {
                this["CertTrusted"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\Files\\users.mdb;Per" +
            "sist Security Info=True")]
        public string usersConnectionString {
            get {
                return ((string)(this["usersConnectionString"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Имя криптопровайдера по умолчанию")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CSPdefault {
            get {
                return ((string)(this["CSPdefault"]));
            }
            set {
                this["CSPdefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("URI адрес к файлу политик УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ca-portal.example/certenroll/PkiPolicy.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UriPkiPolicy {
            get {
                return ((string)(this["UriPkiPolicy"]));
            }
            set {
                this["UriPkiPolicy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("XML данные о политике УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PkiPolicy {
            get {
                return ((string)(this["PkiPolicy"]));
            }
            set {
                this["PkiPolicy"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ra/RA/RegAuthLegacyService.svc")]
        public string Caldatia_RegAuthLegacyService_RegAuthLegacyService {
            get {
                return ((string)(this["Caldatia_RegAuthLegacyService_RegAuthLegacyService"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Адрес сервера регистрации")]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ra/")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string URL_RA {
            get {
                return ((string)(this["URL_RA"]));
            }
            set {
                this["URL_RA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Отступ верхнего края окна")]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double Top {
            get {
                return ((double)(this["Top"]));
            }
            set {
                this["Top"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Отступ левого края окна")]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double Left {
            get {
                return ((double)(this["Left"]));
            }
            set {
                this["Left"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Высота окна")]
        [global::System.Configuration.DefaultSettingValueAttribute("550")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double Height {
            get {
                return ((double)(this["Height"]));
            }
            set {
                this["Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Ширина окна")]
        [global::System.Configuration.DefaultSettingValueAttribute("650")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Width {
            get {
                return ((string)(this["Width"]));
            }
            set {
                this["Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Субъект сертификата доверенного УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TrustedCertName {
            get {
                return ((string)(this["TrustedCertName"]));
            }
            set {
                this["TrustedCertName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Отпечаток сертификата доверенного УЦ")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TrustedCertThumbprint {
            get {
                return ((string)(this["TrustedCertThumbprint"]));
            }
            set {
                this["TrustedCertThumbprint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsDescriptionAttribute("Последняя открытая папка")]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LastDir {
            get {
                return ((string)(this["LastDir"]));
            }
            set {
                this["LastDir"] = value;
            }
        }
    }
}
