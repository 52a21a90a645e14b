/*
 * Supplies product identity to the InfoCenter communication-center interface. It reads each value
 * from a native manager through Module1 functions and copies the returned wide-character strings
 * into managed strings. Every getter fetches the manager again with GetAirlookManager, so nothing
 * is cached and each call reflects the native side at that moment. The three key properties and
 * both registry paths of the profile all come from the same product root key.
 */
using Autodesk.Internal.InfoCenter;
using Microsoft.Win32;
using System;
using System.Globalization;

public class CommCtrConnector : ICommunicationCenterConnector
{
    public virtual unsafe string CurrentProfileKey
    {
        get
        {
            // new string(char*) reads UTF-16 characters up to the first null character, so the
            // native buffer must be null-terminated.
            return new string(Module1.GetAirlookManagerProductRootKey(Module1.GetAirlookManager()));
        }
    }
    
    public virtual unsafe string msProductRootKey
    {
        get
        {
            return new string(Module1.GetAirlookManagerProductRootKey(Module1.GetAirlookManager()));
        }
    }
    
    public virtual unsafe string ProductRootKey
    {
        get
        {
            return new string(Module1.GetAirlookManagerProductRootKey(Module1.GetAirlookManager()));
        }
    }
    
    public virtual string SearchServiceUrl
    {
        get
        {
            return "http://search.example:8380/search/search";
        }
    }
    
    public virtual unsafe string SubAwareClientInfo
    {
        get
        {
            char* productRootKey;
            char* serialNumber;
            // Despite its name, this variable receives the install path, which goes last in the
            // record.
            productRootKey = Module1.GetAirlookManagerPath(Module1.GetAirlookManager());
            char* productName = Module1.GetAirlookManagerProductName(Module1.GetAirlookManager());
            string text = new string(productName);
            // The record is pipe-separated: product name, fixed release, flag and language fields,
            // serial number, then the path with \UPI appended. For example, name P, serial S and
            // path C:\A give P|2014.0.0|F|ENU|S|C:\A\UPI.
            text += "|2014.0.0|F|ENU|";
            serialNumber = Module1.GetAirlookManagerSerialNumber(Module1.GetAirlookManager());
            string text2 = new string(serialNumber);
            text = text + text2;
            string productPath = new string(productRootKey);
            text += "|" + productPath;
            return text + "\\UPI";
        }
    }
    
    public virtual string SubAwareServiceUrl
    {
        get
        {
            return "";
        }
    }
    
    public virtual event EventHandler<EventArgs> CurrentProfileChanged
    {
        add
        {
        }
        remove
        {
        }
    }
    
    public virtual unsafe ProductProfile GetProductProfile()
    {
        ProductProfile productProfile = default(ProductProfile);
        // The per-user and machine-wide paths both get the same root key value, read twice through
        // the property.
        productProfile.ProductHKCUPath = this.msProductRootKey;
        productProfile.ProductHKLMPath = this.msProductRootKey;
        char* locale = Module1.GetAirlookManagerLocale(Module1.GetAirlookManager());
        productProfile.Locale = new string(locale);
        char* serialNumber = Module1.GetAirlookManagerSerialNumber(Module1.GetAirlookManager());
        productProfile.SerialNumber = new string(serialNumber);
        // The user data path is fetched here but stored into the profile only after the product
        // path and name fields.
        char* userDataFilePath = Module1.GetAirlookManagerUserDataFilePath(Module1.GetAirlookManager());
        char* productPath = Module1.GetAirlookManagerPath(Module1.GetAirlookManager());
        productProfile.ProductPath = new string(productPath);
        char* productNameVersion = Module1.GetAirlookManagerProductNameVersion(Module1.GetAirlookManager());
        productProfile.ProductNameVersion = new string(productNameVersion);
        char* productName = Module1.GetAirlookManagerProductName(Module1.GetAirlookManager());
        productProfile.ProductName = new string(productName);
        productProfile.UserDataFilePath = new string(userDataFilePath);
        char* productMsiGuid = Module1.GetAirlookManagerProductMsiGuid(Module1.GetAirlookManager());
        productProfile.ProductMsiGuid = new string(productMsiGuid);
        char* release = Module1.GetAirlookManagerRelease(Module1.GetAirlookManager());
        productProfile.Release = new string(release);
        char* productLine = Module1.GetAirlookManagerProductName(Module1.GetAirlookManager());
        productProfile.ProductLine = new string(productLine);
        return productProfile;
    }
    
    public virtual void LaunchSubAwareModule(short resReqId, string CourseId, string ModuleId)
    {
    }
    
    public virtual CultureInfo CurrentUICulture()
    {
        return null;
    }
}
