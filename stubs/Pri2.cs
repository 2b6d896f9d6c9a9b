// Stand-in for the Pri2 module framework.
namespace Ixvera.IFace.Pri2
{
    public abstract class Module
    {
        protected abstract void Init();
        protected abstract void Register();
        protected abstract void Disconnect();
        protected abstract void Terminate();

        public void Start()
        {
            Init();
        }

        public void Stop()
        {
            Disconnect();
        }

        protected void ConfirmInit()
        {
            Register();
        }

        protected void ConfirmRegister()
        {
        }

        protected void ConfirmDisconnect()
        {
            Terminate();
        }

        protected void ConfirmTerminate()
        {
        }
    }
}
