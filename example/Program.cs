// Plays the engine's part: each attack point attacks twice 0.1 s apart, then its projectiles are printed.
using UnityEngine;

dynamic[] points = { new ZombieAttackPoint1(), new ZombieAttackPoint2(), new ZombieAttackPoint3() };
for (int i = 0; i < points.Length; i++)
{
    points[i].Attackprfeb = new Rigidbody();
    points[i].transform.position = new Vector3(i * 5, 1, 0);
}
foreach (var point in points)
    point.InstantiateAttack();
MonoBehaviour.RunFrame(0.1f);
foreach (var point in points)
    point.InstantiateAttack();
MonoBehaviour.RunFrame(0.2f);
foreach (var projectile in Object.FindObjectsOfType<Rigidbody>())
    System.Console.WriteLine($"projectile at {projectile.transform.position}, force {projectile.force}");
