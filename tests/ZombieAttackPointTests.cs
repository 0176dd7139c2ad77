/*
 * Checks, for each of the three attack point types, that two InstantiateAttack calls 0.1 s apart
 * each spawn one projectile after a delay, at the point's position and rotation and with force
 * (-300, 0, 0). The scene list and the clock in UnityEngine are static and shared across cases, so
 * only projectiles missing from the before snapshot are counted.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class ZombieAttackPointTests
{
    [Theory]
    [InlineData(typeof(ZombieAttackPoint1))]
    [InlineData(typeof(ZombieAttackPoint2))]
    [InlineData(typeof(ZombieAttackPoint3))]
    public void EachAttackSpawnsOneProjectilePushedLeftAfterTheWait(Type type)
    {
        dynamic point = Activator.CreateInstance(type);
        point.Attackprfeb = new Rigidbody();
        point.transform.position = new Vector3(1, 2, 3);
        point.transform.rotation = new Quaternion(0, 1, 0, 0);
        var before = Object.FindObjectsOfType<Rigidbody>();
        Rigidbody[] Spawned() => Object.FindObjectsOfType<Rigidbody>().Except(before).ToArray();

        point.InstantiateAttack();
        MonoBehaviour.RunFrame(0.1f);
        point.InstantiateAttack();
        // Measured from the first call, nothing has spawned by 0.14 s but one projectile has by
        // 0.16 s, which bounds the wait between those two times.
        MonoBehaviour.RunFrame(0.04f);
        Assert.Empty(Spawned());
        MonoBehaviour.RunFrame(0.02f);
        Assert.Single(Spawned());
        MonoBehaviour.RunFrame(0.1f);
        Assert.Equal(2, Spawned().Length);
        Assert.All(Spawned(), projectile =>
        {
            Assert.Equal(new Vector3(1, 2, 3), projectile.transform.position);
            Assert.Equal(new Quaternion(0, 1, 0, 0), projectile.transform.rotation);
            Assert.Equal(new Vector3(-300, 0, 0), projectile.force);
        });
    }
}
