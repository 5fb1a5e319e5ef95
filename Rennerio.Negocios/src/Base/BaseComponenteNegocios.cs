/*
 * Keeps a component's view in the public View field and runs the abstract onLoad hook as soon as
 * the component is built.
 */
namespace Rennerio.Negocios.Base
{
    public abstract class BaseComponenteNegocios<T>
    {
        public T View;

        public BaseComponenteNegocios(T view)
        {
            View = view;
            // onLoad runs inside this base constructor, before a derived constructor's body, so
            // fields a subclass sets in its own constructor are still unassigned when onLoad
            // executes.
            onLoad();
        }

        public abstract void onLoad();
    }
}
