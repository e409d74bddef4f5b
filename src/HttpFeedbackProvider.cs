/*
 * Implementers supply both callbacks; the interface fixes no calling order or thread.
 */
using System;

namespace syvarix.httpcommunication
{
    public interface HttpFeedbackProvider
    {
        void ProcessError(Exception e, bool critical);

        void FireProgressBarUpdate(long bytesProcessed);
    }
}
