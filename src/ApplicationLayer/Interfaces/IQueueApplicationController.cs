/*
 * Starts the queue application and signals through Exited when it ends.
 */
using System;

namespace Daldarix.Queue.ApplicationLayer.Interfaces
{
    public interface IQueueApplicationController
    {
        void Start();

        event EventHandler Exited;
    }
}
