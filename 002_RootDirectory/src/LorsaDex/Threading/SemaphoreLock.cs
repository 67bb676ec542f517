namespace LorsaDex.Threading {

    /// <summary>
    /// Fancy wrapper class for our Semaphore, to use with "using" keyword
    /// </summary>
    public class SemaphoreLock : System.IDisposable {
        private System.Threading.Semaphore semaphore;

        public SemaphoreLock(System.Threading.Semaphore semaphore) {
            this.semaphore = semaphore;
            // Blocks until a slot is free. Dispose gives back exactly one slot, so dispose once
            // per instance.
            this.semaphore.WaitOne();
        }

        public void Dispose() {
            semaphore.Release();
        }
    }
}
