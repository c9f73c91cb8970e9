using DG.Tweening;
using UnityEngine;

/// <summary>
/// Mom or dad: walks to the door, is angry at a room that is not tidy, and walks back.
/// </summary>
public class Boss : MonoBehaviour
{
    public Transform door;
    public float moveTime;

    private Vector3 _startPosition;
    private CharacterAnimatorController _animator;
    private bool _isMom;

    //methods
    private void Awake()
    {
        _startPosition = transform.position;
        _animator = GetComponent<CharacterAnimatorController>();
    }

    public void Move()
    {
        _isMom = Random.Range(0, 2) == 0;
        _animator.PlayRun();
        transform.DOMove(door.position, moveTime).OnComplete(GetIntoDoor);
    }

    public void GetIntoDoor()
    {
        bool isAngry = GameManager.Instance.Tidiness < 100;
        if (isAngry)
            _animator.PlayPunch();
        else
            _animator.PlayIdle();
        GameManager.Instance.OnBossMoveEnd(_isMom, isAngry);
    }

    public void MoveBack()
    {
        _animator.PlayRun();
        transform.DOMove(_startPosition, moveTime).OnComplete(() =>
        {
            _animator.PlayIdle();
            GameManager.Instance.BossTurnEnd();
        });
    }
}
