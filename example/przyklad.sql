-- Sample rows for the example program (load after db/schema.sql).
insert into uzytkownik values (1, 'Kowalski Jan', true), (2, 'Nowak Anna', false);
insert into uzytkownik_prawo select 1, k from unnest(array['KWP','PRC','PRS','SMM','SCZ','SWD','HLZ','WUP','WZR','RUI','RZU','GWP','WZI','WZC','WEN','FEC','FEN','RZC']) k;
insert into ustawienie values ('NettoBrutto', 'T'), ('Galvavex', 'N'), ('KsztaltowanieCenyRabat', 'T'), ('WalutaDomyslna', '1'),
    ('MarzaNarzut', 'MARZA'), ('SposobPodsumowania', '0'), ('AktualnieWybranaFilia', '1'), ('DodatkoweStany', 'T');
insert into dzien_wolny values ('2026-12-24'), ('2026-12-25');
insert into modul values ('DostawcyOnline');
insert into stawka_vat values (1, '23', '23%', 23), (2, '8', '8%', 8), (3, '0', '0%', 0);
insert into waluta values (1, 'PLN', 1), (2, 'EUR', 4.30);
insert into prefiks values ('AB', 'T', 'dane/zdjecia'), ('CD', 'N', null), ('EF', 'T', null);
insert into filia values (1, 'Filia Centrum', 'CEN'), (2, 'Filia Północ', 'PLN');
insert into magazyn values (1, 1, 'Magazyn główny'), (2, 1, 'Magazyn zwrotów'), (3, 2, 'Magazyn Północ');
insert into kontrahent values (1, 'Warsztat Auto', 1, 'N', 'K', 'A', 'FG', 5), (10, 'Dostawca A', 1, 'N', 'K', 'F', 'F', 0),
    (11, 'Hurtownia B', 1, 'N', 'K', 'F', 'F', 0), (12, 'Export GmbH', 2, 'N', 'E', 'F', 'F', 0);
insert into dostawca_online values (10, 'T', '99001', '9901', '1234', 'dane/dostawca', 'dane/dostawca');
insert into dostawca_online_mapowanie values (11, 1), (11, 2);
insert into grupa_rabatowa values (1, 0, 30);
insert into artykul values (1, 'AB', '100', 'Filtr oleju', 'M100', 10, 1, 1, 'T', false, false, true, 500, 1, 100.00, 10, 1, 0),
    (2, 'CD', '200', 'Klocki hamulcowe', 'M200', 11, 1, 1, 'T', false, false, false, 0, 1, 200.00, 5, null, 0);
insert into artykul_magazyn values (1, 1, 60.00, 20, 2, 4, 'A-01-02'), (2, 1, 120.00, 5, 0, 0, 'B-03-01');
insert into dokument (doksp_id, rodzaj, numer, kontr_id, data_wystawienia, uzyt_id, status, nr_fakt_dostawcy, kurs, nr_listu_przewozowego) values
    (1, 'P', 'PZ/1/2026', 10, '2026-12-01 09:00', 1, 'W', 'FV/77/2026', 1, ''),
    (2, 'W', 'WZ/5/2026', 1, '2026-12-10 10:00', 1, 'N', '', 1, 'LP123456'),
    (3, 'F', 'FA/5/2026', 1, '2026-12-10 10:05', 1, 'N', '', 1, 'LP123456'),
    (4, 'X', 'PRO/2/2026', 1, '2026-12-11 12:00', 1, 'N', '', 1, ''),
    (5, 'O', 'ZAM/3/2026', 1, '2026-12-12 08:00', 1, 'N', '', 1, ''),
    (6, 'P', 'PZ/2/2026', 11, '2026-12-05 09:00', 1, 'W', 'FV/80/2026', 1, '');
insert into pozycja (poz_id, doksp_id, dokmag_id, art_id, nr_magazynu, ilosc, cena, rabat, vat, nr_stawki_vat, nazwa, status, cena_zakupu, ilosc_pozostala, uzyt_id, ip, znacznik) values
    (1, 1, 0, 1, 1, 10, 58.00, 0, 133.40, 1, 'Filtr oleju', 'W', 58.00, 6, 1, '', 0),
    (2, 3, 2, 1, 1, 4, 90.00, 10, 82.80, 1, 'Filtr oleju', 'N', 60.00, 0, 1, '10.0.0.5', 6),
    (3, 4, 0, 2, 1, 2, 190.00, 5, 87.40, 1, 'Klocki hamulcowe', 'N', 120.00, 0, 1, '', 0),
    (4, 5, 0, 1, 1, 3, 95.00, 5, 65.55, 1, 'Filtr oleju', 'N', 60.00, 0, 1, '', 2),
    (5, 6, 0, 1, 1, 5, 61.00, 0, 70.15, 1, 'Filtr oleju', 'W', 61.00, 5, 1, '', 0),
    (6, 3, 2, 2, 1, 1, 200.00, 0, 46.00, 1, 'Klocki hamulcowe', 'N', 120.00, 0, 1, '', 16),
    (7, 3, 2, 1, 1, 20, 90.00, 10, 414.00, 1, 'Filtr oleju', 'N', 60.00, 0, 1, '', 0),
    (8, 3, 2, 1, 1, 1, 90.00, 10, 20.70, 1, 'Filtr oleju', 'N', 60.00, 0, 1, '', 0);
insert into pozycja_zrodlo values (2, 1, 4);
insert into blokada_dostawy values (1, 'WZ/5/2026', 'FA/5/2026', 4);
insert into zaliczka values (2, 50.00);
insert into historia (hist_id, nr_tabeli, klucz, czas_zmiany, uzyt_id) values (1, 1, 2, '2026-12-10 10:00', 1), (2, 1, 2, '2026-12-10 11:00', 2);
insert into historia_pozycja values (1, 'cena', '100', '95'), (1, 'uzyt_id', '2', '1'), (2, 'cena', '95', '90'), (2, 'ilosc', '5', '4');
insert into log_zamowienia values (4, '10.0.0.7', '2026-12-12 08:00', '1', 'serwer1', 'KO', 'AB100|3|F', '95.00|60.00|5|3|a|b|c');
insert into skanowanie values (2, '2026-12-10 12:00', 4, 2, 'A-01-02', false, true);
insert into skanowanie_wz values (2, '2026-12-10 12:30', 4, 2);
select setval('dokument_doksp_id_seq', 100), setval('pozycja_poz_id_seq', 100), setval('historia_hist_id_seq', 100);
