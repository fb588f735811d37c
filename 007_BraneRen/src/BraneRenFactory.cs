/*
 * Builds a client channel for IBraneRenService from an endpoint address string and returns it as
 * an object that callers must cast. An address containing "HTTPS" gets a binding with transport
 * security and cookies allowed; any other address gets a plain binding. Both bindings raise the
 * buffer, message-size and reader-quota limits to 20,000,000. Any exception while building aborts
 * the channel factory, if one was made, and yields null instead of throwing.
 */
using System;
using System.Linq;
using System.ServiceModel;

namespace BraneRen
{
  public class BraneRenFactory
  {

    public object CreateClient(string EndPoint)
    {
      object functionReturnValue = null;
      ChannelFactory<IBraneRenService> myChannelFactory = null;
      try
      {
        // The test is case-insensitive and matches "HTTPS" anywhere in the string. A null EndPoint
        // throws here, lands in the general catch and returns null.
        if (EndPoint.ToUpper().Contains("HTTPS"))
        {
          BasicHttpBinding bindingHTTPS = new BasicHttpBinding();
          // SetDimensionality
          bindingHTTPS.MaxBufferPoolSize = Convert.ToInt64("20000000");
          // Kept equal to MaxReceivedMessageSize, which buffered transfer mode requires.
          bindingHTTPS.MaxBufferSize = Convert.ToInt32("20000000");
          bindingHTTPS.MaxReceivedMessageSize = Convert.ToInt64("20000000");
          bindingHTTPS.AllowCookies = true;
          System.Xml.XmlDictionaryReaderQuotas myReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
          myReaderQuotas.MaxStringContentLength = Convert.ToInt32("20000000");
          myReaderQuotas.MaxArrayLength = Convert.ToInt32("20000000");
          myReaderQuotas.MaxBytesPerRead = Convert.ToInt32("20000000");
          myReaderQuotas.MaxDepth = Convert.ToInt32("20000000");
          myReaderQuotas.MaxNameTableCharCount = Convert.ToInt32("20000000");
          // Reflection sets ReaderQuotas on the binding, with the same effect as assigning the
          // property directly.
          bindingHTTPS.GetType().GetProperty("ReaderQuotas").SetValue(bindingHTTPS, myReaderQuotas, null);
          // Transport mode makes the channel use HTTPS; the plain branch below keeps the default
          // of no security.
          bindingHTTPS.Security.Mode = BasicHttpSecurityMode.Transport;
          EndpointAddress myEndpoint = new EndpointAddress(EndPoint);
          myChannelFactory = new ChannelFactory<IBraneRenService>(bindingHTTPS, myEndpoint);
          IBraneRenService myServiceInstance = myChannelFactory.CreateChannel();
          functionReturnValue = myServiceInstance;
          // Returning here keeps the plain HTTP setup below from running for HTTPS addresses.
          return functionReturnValue;
        }

        //  Http
        BasicHttpBinding myBinding = new BasicHttpBinding();
        // SetDimensionality
        myBinding.MaxBufferPoolSize = Convert.ToInt64("20000000");
        myBinding.MaxBufferSize = Convert.ToInt32("20000000");
        myBinding.MaxReceivedMessageSize = Convert.ToInt64("20000000");
        System.Xml.XmlDictionaryReaderQuotas myReaderQuotas2 = new System.Xml.XmlDictionaryReaderQuotas();
        // SetArrayQuotas
        myReaderQuotas2.MaxStringContentLength = Convert.ToInt32("20000000");
        myReaderQuotas2.MaxArrayLength = Convert.ToInt32("20000000");
        myReaderQuotas2.MaxBytesPerRead = Convert.ToInt32("20000000");
        myReaderQuotas2.MaxDepth = Convert.ToInt32("20000000");
        myReaderQuotas2.MaxNameTableCharCount = Convert.ToInt32("20000000");
        myBinding.GetType().GetProperty("ReaderQuotas").SetValue(myBinding, myReaderQuotas2, null);

        // A malformed address throws here, before any factory exists, so the catches below check
        // for null first.
        EndpointAddress myEndpointInstance = new EndpointAddress(EndPoint);
        myChannelFactory = new ChannelFactory<IBraneRenService>(myBinding, myEndpointInstance);
        IBraneRenService myServiceInstance2 = myChannelFactory.CreateChannel();
        functionReturnValue = myServiceInstance2;
      }
      catch (CommunicationException)
      {
        // Abort tears the factory down at once instead of attempting a graceful close.
        if (myChannelFactory != null)
          myChannelFactory.Abort();
        functionReturnValue = null;
      }
      catch (TimeoutException)
      {

        if (myChannelFactory != null)
          myChannelFactory.Abort();
        functionReturnValue = null;
      }
      catch (Exception caughtException)
      {
        System.Exception em = caughtException;
        if (myChannelFactory != null)
          myChannelFactory.Abort();

        // Only this general handler writes the message to the console; communication and timeout
        // failures return null silently.
        Console.WriteLine(em.Message);
        functionReturnValue = null;
      }
      return functionReturnValue;
    }

  }
}
