namespace PeldaRix.BLL.Outlook
{
    using System;

    public abstract class OutlookBase
    {
        protected object _outlookObject;
        protected Type _outlookType;

        protected OutlookBase()
        {
        }

        /// <summary>
        /// Each call starts or attaches to the client and returns its MAPI namespace.
        /// </summary>
        protected static object GetMAPI()
        {
            Type typeFromProgID = Type.GetType("Mono.Runtime") == null ? Type.GetTypeFromProgID("Outlook.Application") : Type.GetType("Outlook.Application, Outlook");
            object instance = Activator.CreateInstance(typeFromProgID);
            return typeFromProgID.InvokeMember("GetNamespace", System.Reflection.BindingFlags.InvokeMethod, null, instance, new object[] { "MAPI" });
        }

        protected DateTime GetDateTimeProperty(string name)
        {
            return Convert.ToDateTime(this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.GetProperty, null, this._outlookObject, null));
        }

        protected string GetStringProperty(string name)
        {
            try
            {
                // A null property value also lands in the catch, so null means the value was
                // unavailable.
                return this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.GetProperty, null, this._outlookObject, null).ToString();
            }
            catch
            {
                return null;
            }
        }

        protected void SetProperty(string name, string value)
        {
            // A null value is skipped, so the property keeps its previous value.
            if (value != null)
            {
                this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.SetProperty, null, this._outlookObject, new object[] { value });
            }
        }

        protected void SetProperty(string name, DateTime value)
        {
            this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.SetProperty, null, this._outlookObject, new object[] { value });
        }

        public static bool IsOutlookInstalled
        {
            get
            {
                // Checks only that the ProgID is registered. The client is not started.
                return ((Type.GetType("Mono.Runtime") == null ? Type.GetTypeFromProgID("Outlook.Application") : Type.GetType("Outlook.Application, Outlook")) != null);
            }
        }
    }
}
