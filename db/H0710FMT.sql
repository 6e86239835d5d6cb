-- H0710FMT 棚卸差異表 のスキーマとサンプルデータ (db/setup.sh が毎回読み直す)
DROP TABLE IF EXISTS T_TANA, T_SYOHN_H, M_SYOHN, M_SNAME, M_MAKER, M_BUMON, M_TENPO;
DROP SEQUENCE IF EXISTS PRINT_SEQ;

-- 印刷連番 1～999 で一巡する
CREATE SEQUENCE PRINT_SEQ MINVALUE 1 MAXVALUE 999 CYCLE;

CREATE TABLE M_TENPO (TENPO int PRIMARY KEY, TENPO_NM text NOT NULL);
CREATE TABLE M_BUMON (BUMON int PRIMARY KEY, BUMON_NM text NOT NULL);
CREATE TABLE M_MAKER (MAKER int PRIMARY KEY, MAKER_NM text NOT NULL);
-- 名称テーブル: 区分 8 カラー, 6 サイズ
CREATE TABLE M_SNAME (SNAME_KBN int, SNAME_NO int, SNAME text NOT NULL, PRIMARY KEY (SNAME_KBN, SNAME_NO));
-- 商品マスタ
CREATE TABLE M_SYOHN (KAISYA int, TENPO int, SYOHN bigint, KISETU int, HINBAN text, COLONO int, COLOR text,
    SIZENO int, SSIZE text, EOSCD bigint, PRIMARY KEY (KAISYA, TENPO, SYOHN));
-- 棚卸時商品 (店舗ロック時は店舗 0)
CREATE TABLE T_SYOHN_H (TENPO int, SYOHN bigint, KISETU int, HINBAN text, COLONO int, COLOR text,
    SIZENO int, SSIZE text, PRIMARY KEY (TENPO, SYOHN));
-- 棚卸データ: 数量は個数, 売価・原価は単価
CREATE TABLE T_TANA (TENPO int, TANA int, SYOHN bigint, SYOHN_NM text, BUMON int, MAKER int, ITAK int,
    UKIN int, DKIN int, ZEN_TANA_KOSU int, SIIRE_KOSU int, IDO_IDO_KOSU int, IDO_FUR_KOSU int, URI_KOSU int,
    TYO_KOSU int, TANA_KOSU int, PRIMARY KEY (TENPO, TANA, SYOHN));

INSERT INTO M_TENPO VALUES (1, '本店'), (2, '駅前店'), (3, '郊外店');
INSERT INTO M_BUMON VALUES (10, '食品'), (20, '日用品');
INSERT INTO M_MAKER VALUES (100, '東西食品'), (200, '南北産業');
INSERT INTO M_SNAME VALUES (8, 1, '赤'), (8, 2, '青'), (6, 1, 'S'), (6, 2, 'M'), (6, 3, 'L');
INSERT INTO M_SYOHN VALUES
    (1, 1, 4901000000011, 9, 'M-011', 2, 'ブルー', 3, 'ラージ', 1234567),
    (1, 1, 4901000000028, 2, 'M-028', 2, 'ブルー', 3, 'ラージ', 2345678),
    (1, 1, 4901000000035, 3, 'M-035', 1, 'レッド', 1, 'スモール', 3456789);
INSERT INTO T_SYOHN_H VALUES
    (1, 4901000000011, 1, 'H-011', 1, 'レッド', 2, 'ミディアム'),
    (0, 4901000000028, 4, 'Z-028', 1, 'レッド', 1, 'スモール');
INSERT INTO T_TANA VALUES
    (1, 101, 4901000000011, 'りんごジュース', 10, 100, 0,  900,  600, 10, 5, 0, 0, 5, 10,  8),
    (1, 101, 4901000000028, 'ボールペン',     20, 200, 1,  120,   80, 20, 0, 0, 0, 0, 20, 21),
    (1, 102, 4901000000035, 'タオル',         20, 100, 0,  500,  300,  5, 2, 1, 1, 2,  5,  5),
    (1, 102, 4901000000042, '洗剤',           20, 200, 0, 1980, 1250,  6, 0, 0, 0, 0,  6,  4),
    (2, 201, 4901000000011, 'りんごジュース', 10, 100, 0,  900,  600, 12, 0, 0, 0, 0, 12, 12),
    (2, 201, 4901000000042, '洗剤',           20, 200, 0, 1980, 1250,  3, 0, 0, 0, 0,  3,  5),
    (3, 301, 4901000000011, 'りんごジュース', 10, 100, 0,  900,  600,  1, 0, 0, 0, 0,  1,  1);
