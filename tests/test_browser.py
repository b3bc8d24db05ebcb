"""Groups, details, Excel export, voice files and ranks in headless Chromium at 1400x900, clicking as
a user does: the page posts back through MS AJAX partial rendering and runs its own script, which
the HTTP tests don't see."""
import os

import pytest
from selenium import webdriver
from selenium.common.exceptions import StaleElementReferenceException
from selenium.webdriver.chrome.service import Service
from selenium.webdriver.common.by import By
from selenium.webdriver.support.ui import Select, WebDriverWait

from conftest import TOP


@pytest.fixture
def chrome(site, tmp_path):
    options = webdriver.ChromeOptions()
    options.binary_location = '/usr/bin/chromium'
    for flag in ('--headless', '--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run',
                 '--disable-background-networking', '--disable-component-update', '--disable-sync',
                 '--user-data-dir=%s' % (tmp_path / 'profile')):
        options.add_argument(flag)
    driver = webdriver.Chrome(options=options, service=Service('/usr/bin/chromedriver'))
    try:
        driver.set_window_size(1400, 900)
        driver.execute_cdp_cmd('Page.setDownloadBehavior', {'behavior': 'allow', 'downloadPath': str(tmp_path)})
        driver.get(site + '/login.aspx?collegecode=13&usercode=tester')
        yield driver
    finally:
        driver.quit()


def control(driver, ident):
    return driver.find_element(By.ID, 'ctl00_MainContent_' + ident)


def until(driver, condition):
    """Waits for condition while a postback replaces the page or a part of it."""
    return WebDriverWait(driver, 30, ignored_exceptions=[StaleElementReferenceException]).until(lambda d: condition())


def shown(driver, ident):
    found = driver.find_elements(By.ID, 'ctl00_MainContent_' + ident)
    return bool(found) and found[0].is_displayed()


def listed(driver, ident='FpSpread2'):
    return [td.text for td in driver.find_elements(By.CSS_SELECTOR, '#ctl00_MainContent_%s td' % ident)]


def tick(driver, box, text):
    """Opens the drop-down box and ticks the item labelled text; its postback rewrites the box."""
    control(driver, box).click()
    driver.find_element(By.XPATH, "//label[text()='%s']" % text).click()
    until(driver, lambda: text in control(driver, box).get_attribute('value'))


def test_group_lists_its_members(chrome):
    control(chrome, 'chksmsgroup').click()
    until(chrome, lambda: shown(chrome, 'ddlsmsgroup') and shown(chrome, 'Button2'))
    Select(control(chrome, 'ddlsmsgroup')).select_by_visible_text('Parents Committee')
    control(chrome, 'Button2').click()
    until(chrome, lambda: 'Parent Two' in listed(chrome))
    assert 'Parent One' in listed(chrome) and 'Anitha R' not in listed(chrome)


def test_student_details_and_excel_export(chrome, tmp_path):
    tick(chrome, 'tbdeg', 'M.Sc')
    tick(chrome, 'tbbat', '2023')
    control(chrome, 'btngo').click()
    until(chrome, lambda: 'Farah N' in listed(chrome))
    [cell for cell in chrome.find_elements(By.CSS_SELECTOR, '#ctl00_MainContent_FpSpread2 td') if cell.text == 'Farah N'][0].click()
    until(chrome, lambda: shown(chrome, 'popstud'))
    assert 'Computer Science' in control(chrome, 'popstud').text and 'Farah N' in control(chrome, 'popstud').text
    control(chrome, 'imgcolumn').click()
    until(chrome, lambda: not shown(chrome, 'popstud'))
    control(chrome, 'txtexcelname').send_keys('msc2023')
    control(chrome, 'btnxl').click()
    path = str(tmp_path / 'msc2023.xls')
    until(chrome, lambda: os.path.exists(path))
    assert '<td>Farah N</td>' in open(path, encoding='utf-8').read()


def test_type_delete_shows_the_voice_area_and_lists_an_upload(chrome):
    assert not shown(chrome, 'panelvoice')
    Select(control(chrome, 'ddltype')).select_by_visible_text('Delete')
    until(chrome, lambda: shown(chrome, 'panelvoice') and shown(chrome, 'btndelete'))
    control(chrome, 'FileUpload1').send_keys(os.path.join(TOP, 'site', 'images', 'close.png'))
    control(chrome, 'btnupload').click()
    until(chrome, lambda: 'close.png' in listed(chrome, 'Fpspreadvoice'))


def test_select_rank_shows_the_rank_list(chrome):
    assert not shown(chrome, 'chklsrank')
    chrome.find_element(By.XPATH, "//label[text()='Select Rank']").click()
    until(chrome, lambda: shown(chrome, 'chklsrank'))
    assert [label.text for label in chrome.find_elements(By.CSS_SELECTOR, '#ctl00_MainContent_chklsrank label')][:3] == ['1', '2', '3']
