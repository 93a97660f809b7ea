/*
 * Generic creator: for a reference type the default is null, so a new instance is built with its
 * parameterless constructor.
 */
namespace DrawingObjects
{
    public static class CreateFactory
    {
        public static DrawingObject CreateObject<TCreationType>() where TCreationType : DrawingObject, new()
        {
            TCreationType result;

            if (default(TCreationType) != null)
            {
                TCreationType temp = default(TCreationType);
                result = temp;
            }
            else
            {
                result = new TCreationType();
            }

            return result;
        }
    }
}
