/*
 * Puts the player's towers to sleep by setting their attacking-disabled flag, then registers
 * Revert under a cleanup key that Stop later completes.
 */
using ConnectorLib.JSON;
using PriroTia.Common;
using Il2CppAssets.Scripts.Simulation.Towers;

namespace PriroTia.Delegates.Effects.Implementations;

[Effect("sleep_towers", 10, "sleep_towers", "sleep_random_tower")]
public class SleepTowers : TowerStateEffect
{
	public SleepTowers(PriroTiaMod mod, NetworkClient client) : base(mod, client)
	{
	}

	/// <summary>
	/// Start registers and Stop completes under this key, so both must share it.
	/// </summary>
	private const string CLEANUP_KEY = "sleep_towers";

	public override EffectResponse Start(EffectRequest request)
	{
		// Each failed check returns Retry, not a failure, so the request can be tried again later.
		if (!Btd6.InMatch)
			return EffectResponse.Retry(request.id, "The player isn't in a game right now.");

		var towers = Btd6.Towers;
		if (towers.Count == 0)
			return EffectResponse.Retry(request.id, "The player has no towers placed.");

		var changed = Apply(
			towers,
			t => t.IsAttackingDisabled,
			(t, v) => t.IsAttackingDisabled = v
		);

		// Zero means Apply changed no tower, so it retries instead of registering a cleanup.
		if (changed == 0)
			return EffectResponse.Retry(request.id, "The player's towers are already asleep.");

		EffectCleanup.Register(CLEANUP_KEY, Revert);
		Mod.ShowGameUiMessage($"{request.GetViewerDisplayName("the crowd")} sent the monkeys to sleep");

		return EffectResponse.Success(request.id);
	}

	public override EffectResponse Stop(EffectRequest request)
	{
		EffectCleanup.Complete(CLEANUP_KEY);
		return EffectResponse.Finished(request.id);
	}

	private void Revert() =>
		Restore((t, v) => t.IsAttackingDisabled = v);
}
