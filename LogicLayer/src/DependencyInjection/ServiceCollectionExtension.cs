/*
 * Registers the three logic-layer calculation processes with the service container, each as
 * transient, so every resolution gets a new instance; the detection zone width process receives
 * the minimum width process through its constructor.
 */
using LogicLayer.Processes;
using Microsoft.Extensions.DependencyInjection;

namespace LogicLayer.DependencyInjection
{
  public static class ServiceCollectionExtension
  {
    public static void ConfigureLogicLayerServices(this IServiceCollection services)
    {
      services.AddTransient<ICalculateComboBoxLengthsProcess, CalculateComboBoxLengthsProcess>();
      services.AddTransient<ICalculateMiniumZoneWidthFromTotalDetectionLengthProcess, CalculateMiniumZoneWidthFromTotalDetectionLengthProcess>();
      services.AddTransient<ICalculateDetectionZoneWidthProcess, CalculateDetectionZoneWidthProcess>();
    }
  }
}
