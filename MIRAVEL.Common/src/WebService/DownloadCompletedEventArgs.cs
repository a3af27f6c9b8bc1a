/*
 * Carries the outcome of a download to event handlers: whether it completed, any exception, the
 * source address, the output path and the HTTP response. All of these are set once through the
 * constructor and are read-only after that.
 */
using System;
using System.Net.Http;

namespace MIRAVEL.Common.WebService
{
    public class DownloadCompletedEventArgs : EventArgs
    {
        public DownloadCompletedEventArgs(bool aCompleted = false, Exception aError = null, string aSourceAdress = null, 
        string aOutputPath = null, HttpResponseMessage aHttpResponseMessage = null)
        {
            Completed = aCompleted;
            Error = aError;
            SourceAdress = aSourceAdress;
            OutputPath = aOutputPath;
            HttpResponseMessage = aHttpResponseMessage;
        }
        
        public Exception Error { get; }
        
        public bool Completed { get; }
        
        public string SourceAdress { get; }
        public string OutputPath { get; }
        public HttpResponseMessage HttpResponseMessage { get; }
    }
}
