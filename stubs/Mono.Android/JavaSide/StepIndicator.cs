// Stand-in for the Java side of the step indicator library (com.valrorex.stepindicator), which
// can't be had here: the view class that its type registrations map.
namespace com.valrorex.stepindicator
{
    internal class StepIndicator : android.view.View
    {
        public StepIndicator(android.content.Context context) : base(context)
        {
        }
    }
}
